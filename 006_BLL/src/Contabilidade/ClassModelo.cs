/*
 * Builds a trial balance and a results note from account movements stored in MySQL. Modelo first
 * loads a list of account codes. For every distinct prefix of each code it sums debit and credit
 * pairs for the current period and, when acumulado is set, for the previous period, storing seven
 * strings per account in the static lista_total. It then walks N_contas, a token stream of note
 * names, account codes, close tokens and total tokens, folding the matching lista_total groups
 * into DTO_resultado rows and running subtotals. The three query helpers share one static
 * connection and close and reopen it around each query, while the field BC carries running sums
 * through both phases.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using MODEL.Contabilidade;
using MySql.Data.MySqlClient;
using DAL.Configuracao;
using System.Linq;
using System.Data.Odbc;

namespace BLL.Contabilidade
{
    public class ClassModelo
    {
        documentoBLL cx = new documentoBLL();
        DAL_create_BD cxa = new DAL_create_BD();
        private MySqlDataReader dr;
        /// <summary>
        /// Static, so each Modelo run replaces what every caller reads. It holds seven strings per
        /// account in the order Conta, Debito, Credito, Credito_anterio, Debito_anterio,
        /// Saldo_atual, Saldo_anterio, and the second phase of Modelo reads it back by that fixed
        /// stride.
        /// </summary>
        static public List<string> lista_total = new List<string>();
        static public List<DTO_balacenteCompleto> lista_balancete_completo = new List<DTO_balacenteCompleto>();
        /// <summary>
        /// Replaced at the end of Modelo by the list behind its results binding source, so it holds
        /// the note and total lines of the last run.
        /// </summary>
        static public List<DTO_resultado> lista_nota_D_resultadoss = new List<DTO_resultado>();
        static public List<DTO_activo> lista_nota_activos = new List<DTO_activo>();
        List<string> lista_costo = new List<string>();
        List<string> CursorL = new List<string>();
        List<string> lista = new List<string>();
        /// <summary>
        /// Account prefixes already emitted during one Modelo run; checking it keeps a parent
        /// prefix shared by several codes from being summed and listed twice.
        /// </summary>
        List<string> lista_de_arrays = new List<string>();
        List<string> lista_total_modelo = new List<string>();
        /// <summary>
        /// Account codes loaded by totalizadora1 at the start of Modelo and expanded prefix by
        /// prefix.
        /// </summary>
        List<string> lista_id = new List<string>();
        List<string> lista_teste = new List<string>() { bra.bru.azw(), bra.bru.azX(), bra.bru.azx(), bra.bru.azY(), bra.bru.azy(), bra.bru.azZ(), bra.bru.azz(), bra.bru.BAA(), bra.bru.BAa(), bra.bru.BAB(), bra.bru.BAb(), bra.bru.BAC(), bra.bru.BAc(), bra.bru.BAD(), bra.bru.BAd(), bra.bru.BAE(), bra.bru.BAe(), bra.bru.BAF(), bra.bru.BAf(), bra.bru.BAG(), bra.bru.BAg(), bra.bru.BAH(), bra.bru.BAh(), bra.bru.BAI() };
        /// <summary>
        /// Note names whose balance is taken as credit minus debit in the second phase of Modelo.
        /// </summary>
        List<string> Activos = new List<string>() { bra.bru.BAi(), bra.bru.BAJ(), bra.bru.BAj(), bra.bru.BAK() };
        /// <summary>
        /// Note names whose balance is taken as debit minus credit in the second phase of Modelo.
        /// </summary>
        List<string> Lucro = new List<string>() { bra.bru.BAk(), bra.bru.BAL() };
        /// <summary>
        /// Shared accumulator: it holds the current account's sums in the first phase of Modelo and
        /// the running Saldo_atual and Saldo_anterio of a group of notes in the second phase.
        /// </summary>
        DTO_balancete BC = new DTO_balancete();

        bool encontrou = false;
        double saldo = 0;
        double saldoA = 0;
        string valor2 = string.Empty;

        /// <summary>
        /// Appends one column of every row returned by query to Lista and returns that same list,
        /// so callers can pass a field and ignore the result. The shared connection is closed
        /// before opening because opening an already open ADO.NET connection throws. On any failure
        /// the connection is closed, a message box is shown and the rows read so far stay in Lista.
        /// </summary>
        public List<string> totalizadora1(List<string> Lista, string query)
        {
            try
            {
                DAL_create_BD.conexao_static.Close();
                DAL_create_BD.conexao_static.Open();
                MySqlCommand cmd = new MySqlCommand(query, DAL_create_BD.conexao_static);
                dr = cmd.ExecuteReader();
                while (dr.Read())
                {
                    Lista.Add(Convert.ToString(dr[bra.bru.ho()]));
                }
                DAL_create_BD.conexao_static.Close();
            }
            catch (Exception e)
            {
                DAL_create_BD.conexao_static.Close();
                MessageBox.Show(bra.bru.azP() + e.Message.ToString() + bra.bru.azp(), bra.bru.aeW(), MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            return Lista;
        }

        /// <summary>
        /// Works like totalizadora1 but appends two columns per row, so Lista alternates between
        /// them. Modelo reads the list in pairs, debit then credit, which works only while both
        /// columns are added in this order. Two rows with values 10/0 and 5/3 give the list 10, 0,
        /// 5, 3.
        /// </summary>
        public List<string> filho(List<string> Lista, string query)
        {
            try
            {
                DAL_create_BD.conexao_static.Close();
                DAL_create_BD.conexao_static.Open();
                MySqlCommand cmd = new MySqlCommand(query, DAL_create_BD.conexao_static);
                dr = cmd.ExecuteReader();
                while (dr.Read())
                {
                    Lista.Add(Convert.ToString(dr[bra.bru.bt()]));
                    Lista.Add(Convert.ToString(dr[bra.bru.bU()]));
                }
                DAL_create_BD.conexao_static.Close();
            }
            catch (Exception e)
            {
                DAL_create_BD.conexao_static.Close();
                MessageBox.Show(bra.bru.azP() + e.Message.ToString() + bra.bru.azp(), bra.bru.aeW(), MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            return Lista;
        }

        /// <summary>
        /// Returns the column named variavel from the last row the query yields. With no rows, or
        /// on error, it returns the empty string set at the start, because valor2 is a field and is
        /// reset on each call.
        /// </summary>
        public string pegar_dado(string query, string variavel)
        {
            valor2 = string.Empty;
            try
            {
                DAL_create_BD.conexao_static.Close();
                DAL_create_BD.conexao_static.Open();
                MySqlCommand cmd = new MySqlCommand(query, DAL_create_BD.conexao_static);
                dr = cmd.ExecuteReader();
                while (dr.Read())
                {
                    valor2 = Convert.ToString(dr[variavel]);
                }
                DAL_create_BD.conexao_static.Close();
            }
            catch (Exception e)
            {
                DAL_create_BD.conexao_static.Close();
                MessageBox.Show(bra.bru.azP() + e.Message.ToString() + bra.bru.azp(), bra.bru.aeW(), MessageBoxButtons.OK, MessageBoxIcon.Error);
            }

            return valor2;
        }

        /// <summary>
        /// Runs both phases and publishes the results rows to lista_nota_D_resultadoss. query and
        /// anterio are spliced into the SQL text for the current and previous periods. Returns true
        /// when it finishes; a value that double.Parse rejects throws out of this method, because
        /// only the query helpers catch errors.
        /// </summary>
        public bool Modelo(string query, string anterio, string empresa, List<string> N_contas, bool acumulado)
        {
            // Clearing first matters because lista_total is static and lista_de_arrays drives the
            // prefix skip; stale entries would hide accounts or duplicate them.
            ZerarTotais();
            lista_id.Clear();
            lista_total.Clear();
            lista_costo.Clear();
            lista_de_arrays.Clear();
            BC.Creditot = BC.Debitot = BC.Fcreditot = BC.Fdebitot = BC.Saldot = BC.Fsaldot = 0;
            totalizadora1(lista_id, bra.bru.hO());
            DTO_resultado nota_D_resultados = new DTO_resultado();
            BindingSource resultadoBindingSource = new BindingSource();
            resultadoBindingSource.Clear();
            resultadoBindingSource.DataSource = new List<DTO_resultado>();

            DTO_balacenteCompleto balacenteCompleto = new DTO_balacenteCompleto();
            BindingSource balacenteCompletoBindingSource = new BindingSource();
            balacenteCompletoBindingSource.Clear();
            balacenteCompletoBindingSource.DataSource = new List<DTO_balacenteCompleto>();
            // For each code, every prefix from one character up to the full code becomes a row
            // once. With codes 11 and 12, code 11 yields prefix 1 as a parent and 11 as a leaf.
            // For 12, prefix 1 is already in lista_de_arrays and is skipped, so only 12 is added.
            for (int i = 0; i < lista_id.Count; i++)

            {
                for (int j = 1; j <= lista_id[i].ToString().Length; j++)
                {

                    // encontrou stays true only when this prefix has not been emitted yet; a match
                    // sets it false, and the continue moves on to the next prefix length.
                    encontrou = true;
                    for (int k = 0; k < lista_de_arrays.Count; k++)
                    {
                        if (lista_id[i].ToString().Substring(0, j) == lista_de_arrays[k].ToString())
                        {
                            encontrou = false;
                        }
                    }
                    if (encontrou == false)
                    {
                        continue;
                    }
                    // A full-length prefix is the account itself and uses one set of name and
                    // movement query pieces; shorter prefixes use a different set.
                    if (j == lista_id[i].Length)
                    {
                        BC.Conta = lista_id[i].ToString();

                        BC.Nome = pegar_dado(bra.bru.azs() + BC.Conta + bra.bru.CU(), bra.bru.hp());
                        BC.Debito = BC.Credito = BC.Fdebito = BC.Fcredito = 0;
                        CursorL.Clear();
                        filho(CursorL, bra.bru.hQ() + BC.Conta.Trim() + bra.bru.K() + query + bra.bru.hq());
                        // Consumes the pair list two items per pass: the k++ inside the index
                        // reads the debit, and the loop's own k++ moves past the credit.
                        for (int k = 0; k < CursorL.Count; k++)
                        {

                            BC.Debito += double.Parse(CursorL[k++]);
                            BC.Credito += double.Parse(CursorL[k]);
                        }
                        // Previous-period sums stay zero unless acumulado is set, so
                        // Debito_anterio and Credito_anterio are then formatted zeros.
                        if (acumulado)
                        {
                            CursorL.Clear();
                            filho(CursorL, bra.bru.hQ() + BC.Conta.Trim() + bra.bru.K() + anterio + bra.bru.hq());
                            for (int k = 0; k < CursorL.Count; k++)
                            {
                                BC.Fdebito += double.Parse(CursorL[k++]);
                                BC.Fcredito += double.Parse(CursorL[k]);
                            }
                        }

                        balacenteCompleto = new DTO_balacenteCompleto();
                        balacenteCompleto.Conta = BC.Conta;
                        balacenteCompleto.Nome = BC.Nome;
                        balacenteCompleto.Debito = BC.Debito.ToString(bra.bru.HC());
                        balacenteCompleto.Credito = BC.Credito.ToString(bra.bru.HC());
                        balacenteCompleto.Debito_anterio = BC.Fdebito.ToString(bra.bru.HC());
                        balacenteCompleto.Credito_anterio = BC.Fcredito.ToString(bra.bru.HC());
                        // Net = (Debito + Fdebito) - (Credito + Fcredito). A positive net goes to
                        // Saldo_anterio with Saldo_atual zero; otherwise its negation goes to
                        // Saldo_atual. For debits 500 + 100 and credits 200 + 50 the net is 350,
                        // so Saldo_anterio is 350; for debits 100 and credits 300 the net is -200,
                        // so Saldo_atual is 200.
                        if (saldos(BC.Debito + BC.Fdebito, BC.Credito + BC.Fcredito) > 0)
                        {
                            balacenteCompleto.Saldo_atual = 0.ToString(bra.bru.HC());
                            balacenteCompleto.Saldo_anterio = saldos(BC.Debito + BC.Fdebito, BC.Credito + BC.Fcredito).ToString(bra.bru.HC());
                        }
                        else
                        {
                            balacenteCompleto.Saldo_atual = (saldos(BC.Debito + BC.Fdebito, BC.Credito + BC.Fcredito) * -1).ToString(bra.bru.HC());
                            balacenteCompleto.Saldo_anterio = 0.ToString(bra.bru.HC());
                        }
                        // The totals are parsed back from the formatted strings, so they carry
                        // whatever rounding the HC() format applies.
                        BC.Debitot += double.Parse(balacenteCompleto.Debito);
                        BC.Creditot += double.Parse(balacenteCompleto.Credito);
                        BC.Fcreditot += double.Parse(balacenteCompleto.Credito_anterio);
                        BC.Fdebitot += double.Parse(balacenteCompleto.Debito_anterio);
                        BC.Saldot += double.Parse(balacenteCompleto.Saldo_atual);
                        BC.Fsaldot += double.Parse(balacenteCompleto.Saldo_anterio);
                        balacenteCompletoBindingSource.Add(balacenteCompleto);
                        // Recording the prefix here is what makes later codes that share it skip
                        // it.
                        lista_de_arrays.Add((lista_id[i].ToString()).Substring(0, j));
                        // These seven entries form the stride that the second phase relies on;
                        // adding or reordering one shifts every later read.
                        lista_total.Add(balacenteCompleto.Conta);
                        lista_total.Add(double.Parse(balacenteCompleto.Debito).ToString(bra.bru.HC()));
                        lista_total.Add(double.Parse(balacenteCompleto.Credito).ToString(bra.bru.HC()));
                        lista_total.Add(double.Parse(balacenteCompleto.Credito_anterio).ToString(bra.bru.HC()));
                        lista_total.Add(double.Parse(balacenteCompleto.Debito_anterio).ToString(bra.bru.HC()));
                        lista_total.Add(double.Parse(balacenteCompleto.Saldo_atual).ToString(bra.bru.HC()));
                        lista_total.Add(double.Parse(balacenteCompleto.Saldo_anterio).ToString(bra.bru.HC()));


                    }
                    else
                    {
                        // The prefix row uses the same balance rule as the leaf row, but it goes
                        // only into lista_total and not into the completo binding source.
                        BC.Conta = (lista_id[i].ToString()).Substring(0, j);
                        BC.Nome = pegar_dado(bra.bru.hP() + BC.Conta + bra.bru.CU(), bra.bru.hp());
                        BC.Debito = BC.Credito = BC.Fdebito = BC.Fcredito = 0;
                        CursorL.Clear();
                        filho(CursorL, bra.bru.azT() + BC.Conta.Trim() + bra.bru.Eh() + query + bra.bru.hS());
                        for (int k = 0; k < CursorL.Count; k++)
                        {
                            BC.Debito += double.Parse(CursorL[k++]);
                            BC.Credito += double.Parse(CursorL[k]);
                        }
                        if (acumulado)
                        {
                            CursorL.Clear();
                            filho(CursorL, bra.bru.azt() + BC.Conta.Trim() + bra.bru.Eh() + anterio + bra.bru.hq());
                            for (int k = 0; k < CursorL.Count; k++)
                            {
                                BC.Fdebito += double.Parse(CursorL[k++]);
                                BC.Fcredito += double.Parse(CursorL[k]);
                            }
                        }

                        balacenteCompleto = new DTO_balacenteCompleto();
                        balacenteCompleto.Conta = BC.Conta;
                        balacenteCompleto.Nome = BC.Nome;
                        balacenteCompleto.Debito = BC.Debito.ToString(bra.bru.HC());
                        balacenteCompleto.Credito = BC.Credito.ToString(bra.bru.HC());
                        balacenteCompleto.Debito_anterio = BC.Fdebito.ToString(bra.bru.HC());
                        balacenteCompleto.Credito_anterio = BC.Fcredito.ToString(bra.bru.HC());
                        if (saldos(BC.Debito + BC.Fdebito, BC.Credito + BC.Fcredito) > 0)
                        {
                            balacenteCompleto.Saldo_atual = 0.ToString(bra.bru.HC());
                            balacenteCompleto.Saldo_anterio = saldos(BC.Debito + BC.Fdebito, BC.Credito + BC.Fcredito).ToString(bra.bru.HC());
                        }
                        else
                        {
                            balacenteCompleto.Saldo_atual = (saldos(BC.Debito + BC.Fdebito, BC.Credito + BC.Fcredito) * -1).ToString(bra.bru.HC());
                            balacenteCompleto.Saldo_anterio = 0.ToString(bra.bru.HC());
                        }
                        BC.Debitot += double.Parse(balacenteCompleto.Debito);
                        BC.Creditot += double.Parse(balacenteCompleto.Credito);
                        BC.Fcreditot += double.Parse(balacenteCompleto.Credito_anterio);
                        BC.Fdebitot += double.Parse(balacenteCompleto.Debito_anterio);
                        BC.Saldot += double.Parse(balacenteCompleto.Saldo_atual);
                        BC.Fsaldot += double.Parse(balacenteCompleto.Saldo_anterio);


                        lista_de_arrays.Add((lista_id[i].ToString()).Substring(0, j));
                        lista_total.Add(balacenteCompleto.Conta);
                        lista_total.Add(double.Parse(balacenteCompleto.Debito).ToString(bra.bru.HC()));
                        lista_total.Add(double.Parse(balacenteCompleto.Credito).ToString(bra.bru.HC()));
                        lista_total.Add(double.Parse(balacenteCompleto.Credito_anterio).ToString(bra.bru.HC()));
                        lista_total.Add(double.Parse(balacenteCompleto.Debito_anterio).ToString(bra.bru.HC()));
                        lista_total.Add(double.Parse(balacenteCompleto.Saldo_atual).ToString(bra.bru.HC()));
                        lista_total.Add(double.Parse(balacenteCompleto.Saldo_anterio).ToString(bra.bru.HC()));
                    }

                }
            }

            // Clears the totals before the second phase, which reuses BC for running note
            // balances.
            ZerarTotais();
            double saldoA_parcial = 0;
            double salado_parcial = 0;
            double subSaldoA = 0;
            double subSaldo = 0;
            int aa = 1;
            // False means the next token opens a new note, and that token's text becomes the
            // note's Nome.
            bool d_resultados_de_novo = false;
            string sub_tipo = bra.bru.R();
            nota_D_resultados.Acredito = nota_D_resultados.Adebito = nota_D_resultados.Credito = nota_D_resultados.Debito = 0;
            // Tokens are read in order, and the total branch advances j itself to consume a name
            // and an optional marker, so the stream must keep that layout.
            for (var j = 0; j <= N_contas.Count - 1; j++)
            {
                if (!d_resultados_de_novo)
                {
                    nota_D_resultados = new DTO_resultado();
                    nota_D_resultados.Id = bra.bru.R(); ;
                    nota_D_resultados.Conta = bra.bru.R(); ;
                    nota_D_resultados.Nome = N_contas[j].ToString();
                    d_resultados_de_novo = true;
                }

                // A close token ends the current note. The sign of its balance is chosen by the
                // note's Nome, and the result is added to BC's running sums before the note is
                // stored.
                if (N_contas[j].Trim() == bra.bru.BAv().Trim())
                {
                    if (Lucro.Contains(nota_D_resultados.Nome))
                    {
                        // Lucro notes keep the signed value debit minus credit, so a credit-heavy
                        // note goes negative and lowers BC's running sums.
                        nota_D_resultados.Asaldo = (nota_D_resultados.Adebito - nota_D_resultados.Acredito);
                        BC.Saldo_anterio = BC.Saldo_anterio + nota_D_resultados.Adebito - nota_D_resultados.Acredito;
                        nota_D_resultados.Saldo = (nota_D_resultados.Debito - nota_D_resultados.Credito);
                        BC.Saldo_atual = BC.Saldo_atual + nota_D_resultados.Debito - nota_D_resultados.Credito;

                    }
                    else if (Activos.Contains(nota_D_resultados.Nome))
                    {
                        // Activos notes use the opposite sign, credit minus debit.
                        nota_D_resultados.Asaldo = (nota_D_resultados.Acredito - nota_D_resultados.Adebito);
                        BC.Saldo_anterio = BC.Saldo_anterio + nota_D_resultados.Acredito - nota_D_resultados.Adebito;
                        nota_D_resultados.Saldo = (nota_D_resultados.Credito - nota_D_resultados.Debito);
                        BC.Saldo_atual = BC.Saldo_atual + nota_D_resultados.Credito - nota_D_resultados.Debito;
                    }
                    else
                    {
                        //tratamento ano anterior
                        if (nota_D_resultados.Adebito > nota_D_resultados.Acredito)
                        {
                            // Any other note takes the absolute difference, so debits 80 and
                            // credits 200 give 120 whichever side is larger.
                            nota_D_resultados.Asaldo = (nota_D_resultados.Adebito - nota_D_resultados.Acredito);
                            BC.Saldo_anterio = BC.Saldo_anterio + nota_D_resultados.Adebito - nota_D_resultados.Acredito;
                        }
                        else
                        {
                            nota_D_resultados.Asaldo = (nota_D_resultados.Acredito - nota_D_resultados.Adebito);
                            BC.Saldo_anterio = BC.Saldo_anterio + nota_D_resultados.Acredito - nota_D_resultados.Adebito;
                        }
                        //tratamento ano atual
                        if (nota_D_resultados.Debito > nota_D_resultados.Credito)
                        {
                            nota_D_resultados.Saldo = (nota_D_resultados.Debito - nota_D_resultados.Credito);
                            BC.Saldo_atual = BC.Saldo_atual + nota_D_resultados.Debito - nota_D_resultados.Credito;
                        }
                        else
                        {
                            nota_D_resultados.Saldo = (nota_D_resultados.Credito - nota_D_resultados.Debito);
                            BC.Saldo_atual = BC.Saldo_atual + nota_D_resultados.Credito - nota_D_resultados.Debito;
                        }


                    }



                    // Stores the finished note, then starts an empty one whose Id, Conta and Nome
                    // are filled from the next token.
                    resultadoBindingSource.Add(nota_D_resultados);
                    nota_D_resultados = new DTO_resultado();
                    nota_D_resultados.Acredito = nota_D_resultados.Adebito = nota_D_resultados.Credito = nota_D_resultados.Debito = 0;
                    d_resultados_de_novo = false;
                }
                else if (N_contas[j].Trim() == bra.bru.BAW().Trim())
                {
                    // A total token: the next token is the line's name, and the line's balances
                    // are BC's running sums since the last total. The line is stored unless its
                    // uppercased name equals the value from R().
                    nota_D_resultados = new DTO_resultado();
                    nota_D_resultados.Id = bra.bru.aWb();
                    nota_D_resultados.Conta = bra.bru.R();
                    j = j + 1;
                    // j is moved onto the name token here, so the loop's own increment later steps
                    // past it.
                    nota_D_resultados.Nome = N_contas[j].ToString().ToUpper();
                    nota_D_resultados.Asaldo = BC.Saldo_anterio;
                    nota_D_resultados.Saldo = BC.Saldo_atual;
                    if (N_contas[j].ToString().ToUpper() != bra.bru.R())
                    {
                        resultadoBindingSource.Add(nota_D_resultados);
                    }
                    // Peeks one more token. One marker makes a subtotal that adds this group to
                    // the previous subtotal, the other subtracts it, and j then jumps two places
                    // onto the subtotal's name. N_contas[j + 1] must exist here or the indexer
                    // throws.
                    string subtotal = N_contas[j + 1];
                    if (subtotal == bra.bru.azO())
                    {
                        j = j + 1;
                        j = j + 1;
                        nota_D_resultados = new DTO_resultado();
                        nota_D_resultados.Id = bra.bru.aWb();
                        nota_D_resultados.Conta = bra.bru.R();
                        nota_D_resultados.Nome = N_contas[j].ToString().ToUpper();

                        // If the previous subtotal Saldo was 1000 and this group's Saldo_atual is
                        // 300, this line shows 1300; the subtracting branch would show 700.
                        nota_D_resultados.Asaldo = subSaldoA + BC.Saldo_anterio;
                        nota_D_resultados.Saldo = subSaldo + BC.Saldo_atual;
                        subSaldoA = nota_D_resultados.Asaldo;
                        subSaldo = nota_D_resultados.Saldo;
                        resultadoBindingSource.Add(nota_D_resultados);
                    }
                    else if (subtotal == bra.bru.GW())
                    {
                        j = j + 1;
                        j = j + 1;
                        nota_D_resultados = new DTO_resultado();
                        nota_D_resultados.Id = bra.bru.aWb();
                        nota_D_resultados.Conta = bra.bru.R(); ;
                        nota_D_resultados.Nome = N_contas[j].ToString().ToUpper();

                        nota_D_resultados.Asaldo = subSaldoA - BC.Saldo_anterio;
                        nota_D_resultados.Saldo = subSaldo - BC.Saldo_atual;
                        subSaldoA = nota_D_resultados.Asaldo;
                        subSaldo = nota_D_resultados.Saldo;
                        resultadoBindingSource.Add(nota_D_resultados);
                    }
                    // The next subtotal builds on the last line written: the subtotal line if a
                    // marker was found, otherwise the total line itself.
                    subSaldoA = nota_D_resultados.Asaldo;
                    subSaldo = nota_D_resultados.Saldo;
                    nota_D_resultados = new DTO_resultado();
                    nota_D_resultados.Acredito = nota_D_resultados.Adebito = nota_D_resultados.Credito = nota_D_resultados.Debito = 0;
                    aa = aa + 1;
                    saldoA_parcial = saldoA_parcial + BC.Saldo_atual;
                    salado_parcial = salado_parcial + BC.Saldo_anterio;
                    // The running sums restart so that the next total covers only the notes after
                    // this one.
                    BC.Saldo_atual = BC.Saldo_anterio = 0;



                    d_resultados_de_novo = false;
                }
                else
                {

                    // Finds each group in lista_total whose entry equals the token, ignoring case
                    // and outer spaces, and reads the six values after it. Debito and Credito add
                    // the current period, while Acredito takes Credito_anterio and Adebito takes
                    // Debito_anterio, following the order written in the first phase.
                    for (int k = 0; k < lista_total.Count; k++)
                    {

                        if (lista_total[k].ToUpper().Trim() == N_contas[j].ToString().ToUpper().Trim())
                        {

                            k++;
                            nota_D_resultados.Debito += double.Parse(lista_total[k]);
                            BC.Debitot = double.Parse(lista_total[k++]);
                            nota_D_resultados.Credito += double.Parse(lista_total[k]);
                            BC.Creditot = double.Parse(lista_total[k++]);
                            nota_D_resultados.Acredito += double.Parse(lista_total[k]);
                            BC.Fcreditot = double.Parse(lista_total[k++]);
                            nota_D_resultados.Adebito += double.Parse(lista_total[k]);
                            BC.Fdebitot = double.Parse(lista_total[k++]);
                            // Saldot and Fsaldot accumulate across matches, while the four
                            // movement totals keep only the last matched group.
                            BC.Saldot = BC.Saldot + double.Parse(lista_total[k++]);
                            BC.Fsaldot = BC.Fsaldot + double.Parse(lista_total[k]);

                        }
                    }
                    // On the last token, N_contas[j + 1] is past the end and the empty catch lets
                    // the loop finish. Otherwise, a following token that is not a close token is
                    // appended to Conta after the separator from O().
                    try
                    {
                        if (N_contas[j + 1].ToString() != bra.bru.BAv())
                        {
                            nota_D_resultados.Conta = nota_D_resultados.Conta + bra.bru.O() + N_contas[j + 1].ToString();
                        }
                    }
                    catch { }
                }
            }
            nota_D_resultados = new DTO_resultado();
            nota_D_resultados.Acredito = nota_D_resultados.Adebito = nota_D_resultados.Credito = nota_D_resultados.Debito = 0;
            // BindingSource.Add appended every stored row to the list set as its DataSource, so
            // the cast recovers those rows for the static field.
            lista_nota_D_resultadoss = resultadoBindingSource.DataSource as List<DTO_resultado>;
            return true;
        }
        /// <summary>
        /// Debit minus credit; a positive result means debits exceed credits.
        /// </summary>
        private double saldos(double deb, double cred)
        {
            return deb - cred;
        }

        /// <summary>
        /// Resets only the six total fields; BC's Saldo_atual and Saldo_anterio keep their values.
        /// </summary>
        private void ZerarTotais()
        {
            BC.Debitot = BC.Creditot = BC.Fdebitot = BC.Fcreditot = BC.Saldot = BC.Fsaldot = 0;
        }

    }
}
