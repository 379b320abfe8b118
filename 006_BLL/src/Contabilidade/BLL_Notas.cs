/*
 * Builds a hierarchical trial balance from a MySQL database, then pairs accounts into note rows.
 * Notas reads a set of account codes and splits each one into its leading prefixes. For each
 * prefix not yet seen, it sums debit and credit for the current and the earlier period through
 * filho, derives a balance, and writes the results in order into the static lista_total.
 * LeituraListaNota then finds pairs of accounts in lista_total and computes their balances and the
 * differences between them, so Notas must run before it. The three query helpers share one static
 * connection and the adpter reader field, reopen the connection on every call, and report errors
 * in a message box.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Management;
using System.Windows.Forms;
using DAL.Configuracao;
using MODEL;
using MODEL.Configuracao;
using MODEL.Contabilidade;
using MODEL.Contabilidade.Entidade_Notas;
using MySql.Data.MySqlClient;

namespace BLL.Contabilidade
{
    /// <summary>
    /// Per-instance working state (balancete, the string lists, adpter) sits beside static lists
    /// that every instance shares, so two BLL_Notas objects running Notas at the same time write to
    /// the same lista_total.
    /// </summary>
    public class BLL_Notas
    {
        private double val0r_de_saida = 0;
        private double val0r_de_entrada = 0;
        /// <summary>
        /// Data-access object used here only for the name lookup in LeituraListaNota.
        /// </summary>
        private DAL_create_BD select = new DAL_create_BD();
        /// <summary>
        /// Flat output of Notas: seven strings per processed prefix, in the order code, current
        /// debit, current credit, earlier credit, earlier debit, Saldo_atual, Saldo_anterio.
        /// LeituraListaNota reads the amounts by their offset from the code, so it depends on this
        /// order.
        /// </summary>
        public static List<string> lista_total = new List<string>();
        public static List<DTO_balacenteCompleto> lista_balancete_completo = new List<DTO_balacenteCompleto>();
        public static List<DTO_resultado> lista_nota_D_resultadoss = new List<DTO_resultado>();
        public static List<DTO_activo> lista_nota_activos = new List<DTO_activo>();
        public static List<ClassEntNotas> listaNotas = new List<ClassEntNotas>();

        /// <summary>
        /// Of all the static lists, the methods in this class touch only lista_total.
        /// </summary>
        public static List<Cl41_nota_balanco> lista_nota_balancete = new List<Cl41_nota_balanco>(); // Conta 41
        public static List<Cl_81_nota_balanco> lista_nota_balancete81 = new List<Cl_81_nota_balanco>(); // Conta 81
        public static List<Cl_42_nota_balanco> lista_nota_balancete42 = new List<Cl_42_nota_balanco>(); // Conta 42
        public static List<Cl_43_nota_balanco> lista_nota_balancete43 = new List<Cl_43_nota_balanco>(); // Conta 43
        public static List<Cl_44_nota_balanco> lista_nota_balancete44 = new List<Cl_44_nota_balanco>(); // Conta 44
        public static List<Cl_51_nota_balanco> lista_nota_balancete51 = new List<Cl_51_nota_balanco>(); // Conta 51          
        public static List<Cl_52_nota_balanco> lista_nota_balancete52 = new List<Cl_52_nota_balanco>(); // Conta 52
        public static List<Cl_53_nota_balanco> lista_nota_balancete53 = new List<Cl_53_nota_balanco>(); // Conta 53
        public static List<Cl_46_nota_balanco> lista_nota_balancete46 = new List<Cl_46_nota_balanco>(); // Conta 46
        public static List<Cl_72_nota_balanco> lista_nota_balancete72 = new List<Cl_72_nota_balanco>(); // Conta 72
        public static List<Cl_73_nota_balanco> lista_nota_balancete73 = new List<Cl_73_nota_balanco>(); // Conta 73
        public static List<Cl_74_nota_balanco> lista_nota_balancete74 = new List<Cl_74_nota_balanco>(); // Conta 74
        public static List<Cl_75_nota_balanco> lista_nota_balancete75 = new List<Cl_75_nota_balanco>(); // Conta 75
        public static List<Cl_91_nota_balanco> lista_nota_balancete91 = new List<Cl_91_nota_balanco>(); // Conta 91
        public static List<Cl_92_nota_balanco> lista_nota_balancete92 = new List<Cl_92_nota_balanco>(); // Conta 92
        public static List<Cl_45_nota_balanco> lista_nota_balancete45 = new List<Cl_45_nota_balanco>(); // Conta 45
        public static List<Cl_47_nota_balanco> lista_nota_balancete47 = new List<Cl_47_nota_balanco>(); // Conta 47
        public static List<Cl_61_nota_balanco> lista_nota_balancete61 = new List<Cl_61_nota_balanco>(); // Conta 61
        public static List<Cl_62_nota_balanco> lista_nota_balancete62 = new List<Cl_62_nota_balanco>(); // Conta 62
        public static List<Cl_71_nota_balanco> lista_nota_balancete71 = new List<Cl_71_nota_balanco>(); // Conta 71
        public static List<Cl_82_nota_balanco> lista_nota_balancete82 = new List<Cl_82_nota_balanco>(); // Conta 82
        public static List<Cl_83_nota_balanco> lista_nota_balancete83 = new List<Cl_83_nota_balanco>(); // Conta 83

        public static List<Cl_10_2_nota_balanco> lista_nota_balancete10_2 = new List<Cl_10_2_nota_balanco>();
        public static List<Cl_10_3_nota_balanco> lista_nota_balancete10_3 = new List<Cl_10_3_nota_balanco>();
        public static List<Cl_11_1_nota_balanco> lista_nota_balancete11_1 = new List<Cl_11_1_nota_balanco>();
        public static List<Cl_12_1_nota_balanco> lista_nota_balancete12_1 = new List<Cl_12_1_nota_balanco>();
        public static List<Cl_13_1_nota_balanco> lista_nota_balancete13_1 = new List<Cl_13_1_nota_balanco>();
        public static List<Cl_14_1_nota_balanco> lista_nota_balancete14_1 = new List<Cl_14_1_nota_balanco>();
        public static List<Cl_15_1_nota_balanco> lista_nota_balancete15_1 = new List<Cl_15_1_nota_balanco>();
        public static List<Cl_15_2_nota_balanco> lista_nota_balancete15_2 = new List<Cl_15_2_nota_balanco>();
        public static List<Cl_18_1_nota_balanco> lista_nota_balancete18_1 = new List<Cl_18_1_nota_balanco>();
        public static List<Cl_22_1_nota_balanco> lista_nota_balancete22_1 = new List<Cl_22_1_nota_balanco>();
        public static List<Cl_25_nota_balanco> lista_nota_balancete25 = new List<Cl_25_nota_balanco>();
        public static List<Cl_26_nota_balanco> lista_nota_balancete26 = new List<Cl_26_nota_balanco>();
        public static List<Cl_28_nota_balanco> lista_nota_balancete28 = new List<Cl_28_nota_balanco>();
        public static List<Cl_31_nota_balanco> lista_nota_balancete31 = new List<Cl_31_nota_balanco>();
        public static List<Cl_34_nota_balanco> lista_nota_balancete34 = new List<Cl_34_nota_balanco>();
        public static List<Cl_10_nota_balanco> lista_nota_balancete10 = new List<Cl_10_nota_balanco>();
        public static List<Cl_21_1_nota_balanco> lista_nota_balancete21_1 = new List<Cl_21_1_nota_balanco>();
        public static List<Cl_22_2_nota_balanco> lista_nota_balancete22_2 = new List<Cl_22_2_nota_balanco>();
        public static List<Cl_23_1_nota_balanco> lista_nota_balancete23_1 = new List<Cl_23_1_nota_balanco>();
        public static List<Cl_23_2_nota_balanco> lista_nota_balancete23_2 = new List<Cl_23_2_nota_balanco>();
        public static List<Cl_29_nota_balanco> lista_nota_balancete29 = new List<Cl_29_nota_balanco>();
        public static List<Cl_30_nota_balanco> lista_nota_balancete30 = new List<Cl_30_nota_balanco>();
        public static List<Cl_9_nota_balanco> lista_nota_balancete9 = new List<Cl_9_nota_balanco>();
        public static List<Cl_19_nota_balanco> lista_nota_balancete19 = new List<Cl_19_nota_balanco>();
        public static List<Cl_15_3_nota_balanco> lista_nota_balancete15_3 = new List<Cl_15_3_nota_balanco>();
        public static List<Cl_17_1_nota_balanco> lista_nota_balancete17_1 = new List<Cl_17_1_nota_balanco>();
        public static List<Cl_20_1_nota_balanco> lista_nota_balancete20_1 = new List<Cl_20_1_nota_balanco>();
        public static List<Cl_20_2_nota_balanco> lista_nota_balancete20_2 = new List<Cl_20_2_nota_balanco>();
        public static List<Cl_24_1_nota_balanco> lista_nota_balancete24_1 = new List<Cl_24_1_nota_balanco>();
        public static List<Cl_27_nota_balanco> lista_nota_balancete27 = new List<Cl_27_nota_balanco>();
        public static List<Cl_32_nota_balanco> lista_nota_balancete32 = new List<Cl_32_nota_balanco>();
        public static List<Cl_33_nota_balanco> lista_nota_balancete33 = new List<Cl_33_nota_balanco>();
        public static List<Cl_35_nota_balanco> lista_nota_balancete35 = new List<Cl_35_nota_balanco>();



        /// <summary>
        /// Holds the account codes that totalizadora1 returns for Notas; Notas clears it at the
        /// start of each run.
        /// </summary>
        private List<string> lista = new List<string>();
        private List<string> lista2 = new List<string>();
        private List<string> lista3 = new List<string>();


        /// <summary>
        /// Notas never reads these four initial entries. It clears the list before every filho call
        /// and uses it as the buffer for debit/credit pairs.
        /// </summary>
        List<string> lista_total_limites = new List<string>(new string[] { Cl_estatico.TEXTO_30d72dbc2dc14112b9564b83e94e61f2, Cl_estatico.TEXTO_557503e8d25a47c6937790fdf09467b7, Cl_estatico.TEXTO_a92a9097cf7549fe8aafce12a5612e85, Cl_estatico.TEXTO_652de85941b84cfeba5a07e2bf14648b });

        List<string> lista_total_limites2 = new List<string>(new string[] { Cl_estatico.TEXTO_49c59c216dcc40a09b777c813fa8c7af, Cl_estatico.TEXTO_5aa9887ea24949ecb0ed95e0f96796d6 });

        /// <summary>
        /// Holds the prefix being processed plus the running totals Debitot, Creditot, Fdebitot,
        /// Fcreditot, Saldot and Fsaldot. Notas resets the totals, and LeituraListaNota later
        /// overwrites or adds to some of them.
        /// </summary>
        private DTO_balancete balancete = new DTO_balancete();
        private DTO_documento documento = new DTO_documento();

        /// <summary>
        /// Set per prefix in Notas: true while no entry in contaQuebrada matches the current
        /// prefix.
        /// </summary>
        bool vs = false;
        double naturezaMov = 0;
        double verifica = 0;
        string list = Cl_estatico.Asterisco;

        /// <summary>
        /// Reader shared by the three query helpers; each call replaces it, so it only ever refers
        /// to the latest query.
        /// </summary>
        MySqlDataReader adpter;

        /// <summary>
        /// Runs query on the shared static connection, appends the CONTA column of every row to
        /// Lista and returns that same list instance. The connection is closed before it is opened,
        /// so an earlier call that left it open does not make Open throw.
        /// </summary>
        public List<string> totalizadora1(List<string> Lista, string query)
        {
            try
            {
                DAL_create_BD.conexao_static.Close();
                DAL_create_BD.conexao_static.Open();
                MySqlCommand cmd = new MySqlCommand(query, DAL_create_BD.conexao_static);
                adpter = cmd.ExecuteReader();
                while (adpter.Read())
                {
                    Lista.Add(Convert.ToString(adpter[Cl_estatico.CONTA]));
                }
                DAL_create_BD.conexao_static.Close();
            }
            catch (Exception ex)
            {
                // On any exception the connection is closed and the error text is shown. Lista is
                // still returned, holding any rows added before the failure.
                DAL_create_BD.conexao_static.Close();
                MessageBox.Show(Cl_estatico.Code_de_Erro + ex.Message.ToString() + Cl_estatico.aparat_da_Morte, Cl_estatico.Aviso, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            return Lista;
        }

        /// <summary>
        /// Works like totalizadora1 but appends two strings per row, DEBITO then CREDITO, so the
        /// list grows in debit/credit pairs that callers read two entries at a time. An error
        /// leaves a partial list in the same way.
        /// </summary>
        public List<String> filho(List<String> Lista, String query)
        {
            try
            {

                DAL_create_BD.conexao_static.Close();
                DAL_create_BD.conexao_static.Open();
                MySqlCommand cmd = new MySqlCommand(query, DAL_create_BD.conexao_static);
                adpter = cmd.ExecuteReader();
                while (adpter.Read())
                {
                    Lista.Add(Convert.ToString(adpter[Cl_estatico.DEBITO]));
                    Lista.Add(Convert.ToString(adpter[Cl_estatico.CREDITO]));
                }
                DAL_create_BD.conexao_static.Close();
            }
            catch (Exception ex)
            {
                DAL_create_BD.conexao_static.Close();
                MessageBox.Show(Cl_estatico.Code_de_Erro + ex.Message.ToString() + Cl_estatico.aparat_da_Morte, Cl_estatico.Aviso, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            return Lista;
        }

        private string retornar = string.Empty;
        /// <summary>
        /// Returns column variavel from the last row the query yields, so with several rows only
        /// the final one counts.
        /// </summary>
        public string pegar_dado(string query, string variavel)
        {
            // Reset first, so a query with no rows, or one that fails after the error message,
            // returns the empty string and not the previous call's value.
            retornar = string.Empty;
            try
            {
                DAL_create_BD.conexao_static.Close();
                DAL_create_BD.conexao_static.Open();
                MySqlCommand cmd = new MySqlCommand(query, DAL_create_BD.conexao_static);
                adpter = cmd.ExecuteReader();
                while (adpter.Read())
                {
                    retornar = Convert.ToString(adpter[variavel]);
                }
                DAL_create_BD.conexao_static.Close();
            }
            catch (Exception ex)
            {
                DAL_create_BD.conexao_static.Close();
                MessageBox.Show(Cl_estatico.Code_de_Erro + ex.Message.ToString() + Cl_estatico.aparat_da_Morte, Cl_estatico.Aviso, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            return retornar;
        }

        List<string> total2 = new List<string>();
        /// <summary>
        /// Prefixes Notas has already emitted during the current run.
        /// </summary>
        List<string> contaQuebrada = new List<string>();

        /// <summary>
        /// Builds lista_total: query and anterio are inserted verbatim between constant pieces of
        /// SQL for the current and the earlier period. Across one run, each prefix of each account
        /// code, from length one up to the full code, is processed once. Example: codes 4111 then
        /// 4112 emit 4, 41, 411 and 4111, then only 4112, because the first three are already in
        /// contaQuebrada.
        /// </summary>
        public void Notas(string query, string anterio)
        {
            ZerarTotais();
            // lista, lista_total and contaQuebrada are emptied so each run starts fresh. Because
            // lista_total is static, this also clears whatever any other instance built.
            lista.Clear();
            lista_total.Clear();
            contaQuebrada.Clear();
            lista2.Clear();


            balancete.Creditot = balancete.Debitot = balancete.Fcreditot = balancete.Fdebitot = 0;
            balancete.Saldot = balancete.Fsaldot = 0;
            // Fills lista with account codes. If this query fails, lista stays empty and the loop
            // below emits nothing.
            totalizadora1(lista, Cl_estatico.TEXTO_tetotales1);
            DTO_balacenteCompleto Basel2 = new DTO_balacenteCompleto();

            BindingSource bindSL = new BindingSource();
            bindSL.Clear();
            bindSL.DataSource = new List<DTO_balacenteCompleto>();

            for (int i = 0; i < lista.Count; i++)
            {
                // f runs from 1 to the code length inclusive, so Substring(0, f) yields every
                // leading prefix, including the full code.
                for (int f = 1; f <= lista[i].ToString().Length; f++)
                {
                    vs = true;
                    // Linear scan over every prefix recorded so far; any exact match marks this
                    // prefix as done.
                    for (int g = 0; g < contaQuebrada.Count; g++)
                    {
                        if (lista[i].ToString().Substring(0, f) == contaQuebrada[g].ToString())
                        {
                            vs = false;
                        }
                    }

                    // A prefix already handled is skipped entirely, so its amounts are not added
                    // twice to the running totals or to lista_total.
                    if (!vs) { }
                    else
                    {
                        // Prefixes shorter than the full code use one set of SQL pieces and the
                        // full code uses another; otherwise the two branches fill the same fields
                        // in the same way.
                        if (f != lista[i].Length)
                        {
                            balancete.Conta = lista[i].ToString().Substring(0, f);
                            // The name comes from the last row of the lookup, or is empty if the
                            // lookup returns none.
                            balancete.Nome = pegar_dado(Cl_estatico.TEXTO_1bef865a47d94163892864f99fb788b3 + balancete.Conta + Cl_estatico.TEXTO_7da8809943234eaebae8d52554c65913, Cl_estatico.NOME);
                            balancete.Debito = balancete.Credito = balancete.Fdebito = balancete.Fcredito = 0;

                            // --------- totalizadorar -------- // 
                            lista_total_limites.Clear();
                            // Current-period sums for this prefix come back in lista_total_limites
                            // as debit/credit pairs.
                            filho(lista_total_limites, Cl_estatico.TEXTO_6e8bf61776f44331a212aa40663f9ade + balancete.Conta.Trim() + Cl_estatico.TEXTO_1ef0fb67e45a4399a279bd629bcedab7 + query + Cl_estatico.TEXTO_1ed46bf591d245d298675b304b239652);

                            // Each pass reads one pair: lista_total_limites[j++] reads the debit
                            // and moves j to the credit, and the loop's own j++ then moves to the
                            // next pair. Example: [10, 5, 3, 2] gives Debito 13 and Credito 7.
                            // double.Parse uses the current culture, so the returned text must
                            // parse in that culture.
                            for (int j = 0; j < lista_total_limites.Count; j++)
                            {
                                balancete.Debito = balancete.Debito + double.Parse(lista_total_limites[j++]);
                                balancete.Credito = balancete.Credito + double.Parse(lista_total_limites[j]);
                            }

                            lista_total_limites.Clear();
                            // Same sums for the earlier period, built from anterio and a different
                            // closing SQL piece than the current-period call.
                            filho(lista_total_limites, Cl_estatico.TEXTO_6af1272b614444e6ab1d47865acdafae + balancete.Conta.Trim() + Cl_estatico.TEXTO_1ef0fb67e45a4399a279bd629bcedab7 + anterio + Cl_estatico.TEXTO_c3dc3fcada8d42a1b71a43de0f4cbaa3);

                            for (int j = 0; j < lista_total_limites.Count; j++)
                            {
                                balancete.Fdebito = balancete.Fdebito + double.Parse(lista_total_limites[j++]);
                                balancete.Fcredito = balancete.Fcredito + double.Parse(lista_total_limites[j]);
                            }

                            // --------- totalizadora -------- // 
                            Basel2 = new DTO_balacenteCompleto();
                            Basel2.Conta = balancete.Conta;
                            Basel2.Nome = balancete.Nome;
                            // Amounts are stored as text using the shared format constant. The
                            // totals below parse that text back, so they add up the formatted
                            // values, not the raw doubles.
                            Basel2.Debito = balancete.Debito.ToString(Cl_estatico.TEXTO_b55d62e506304d4b8caa29e667b04c44);
                            Basel2.Credito = balancete.Credito.ToString(Cl_estatico.TEXTO_b55d62e506304d4b8caa29e667b04c44);

                            Basel2.Debito_anterio = balancete.Fdebito.ToString(Cl_estatico.TEXTO_b55d62e506304d4b8caa29e667b04c44);
                            Basel2.Credito_anterio = balancete.Fcredito.ToString(Cl_estatico.TEXTO_b55d62e506304d4b8caa29e667b04c44);

                            // The balance combines both periods as debit minus credit through
                            // Saldos. A positive result goes to Saldo_anterio with Saldo_atual
                            // zero; otherwise its negation goes to Saldo_atual with Saldo_anterio
                            // zero. Example: debits 100+50 and credits 60+40 give 50, so
                            // Saldo_anterio is 50; swapping debits and credits gives -50, so
                            // Saldo_atual is 50. An exact zero takes the else branch.
                            if ((this.Saldos(balancete.Debito + balancete.Fdebito, balancete.Credito + balancete.Fcredito)) > 0)
                            {
                                Basel2.Saldo_atual = 0.ToString(Cl_estatico.TEXTO_b55d62e506304d4b8caa29e667b04c44);
                                Basel2.Saldo_anterio = (this.Saldos(balancete.Debito + balancete.Fdebito, balancete.Credito + balancete.Fcredito)).ToString(Cl_estatico.TEXTO_b55d62e506304d4b8caa29e667b04c44);
                            }
                            else
                            {
                                Basel2.Saldo_atual = (this.Saldos(balancete.Debito + balancete.Fdebito, balancete.Credito + balancete.Fcredito) * -1).ToString(Cl_estatico.TEXTO_b55d62e506304d4b8caa29e667b04c44);
                                Basel2.Saldo_anterio = 0.ToString(Cl_estatico.TEXTO_b55d62e506304d4b8caa29e667b04c44);
                            }
                            // --------- totalizadorar -------- //                             
                            balancete.Debitot = balancete.Debitot + double.Parse(Basel2.Debito);
                            // Grand totals grow with every emitted prefix, so parent prefixes and
                            // full codes both add to them.
                            balancete.Creditot = balancete.Creditot + double.Parse(Basel2.Credito);

                            balancete.Fcreditot = balancete.Fcreditot + double.Parse(Basel2.Credito_anterio);
                            balancete.Fdebitot = balancete.Fdebitot + double.Parse(Basel2.Debito_anterio);

                            balancete.Saldot = balancete.Saldot + double.Parse(Basel2.Saldo_atual);
                            balancete.Fsaldot = balancete.Fsaldot + double.Parse(Basel2.Saldo_anterio);

                            bindSL.Add(Basel2);

                            // Recording the prefix here is what makes later codes that share it
                            // skip it.
                            contaQuebrada.Add(lista[i].ToString().Substring(0, f));

                            // --------- totalizadora -------- //
                            lista_total.Add(Basel2.Conta);
                            // Seven entries go in per prefix, in the fixed order LeituraListaNota
                            // reads by offset; changing this order misaligns every amount there.
                            lista_total.Add(double.Parse(Basel2.Debito).ToString(Cl_estatico.TEXTO_b55d62e506304d4b8caa29e667b04c44));
                            lista_total.Add(double.Parse(Basel2.Credito).ToString(Cl_estatico.TEXTO_b55d62e506304d4b8caa29e667b04c44));

                            lista_total.Add(double.Parse(Basel2.Credito_anterio).ToString(Cl_estatico.TEXTO_b55d62e506304d4b8caa29e667b04c44));
                            lista_total.Add(double.Parse(Basel2.Debito_anterio).ToString(Cl_estatico.TEXTO_b55d62e506304d4b8caa29e667b04c44));

                            lista_total.Add(double.Parse(Basel2.Saldo_atual).ToString(Cl_estatico.TEXTO_b55d62e506304d4b8caa29e667b04c44));
                            lista_total.Add(double.Parse(Basel2.Saldo_anterio).ToString(Cl_estatico.TEXTO_b55d62e506304d4b8caa29e667b04c44));

                            // --------- totalizadora -------
                        }
                        else
                        {
                            // Full-code branch: the same steps as above with its own name lookup
                            // and sum queries. Here the current-period and earlier-period calls
                            // end with the same closing SQL piece.
                            balancete.Conta = lista[i].ToString().Substring(0, f);
                            balancete.Nome = pegar_dado(Cl_estatico.TEXTO_550c59ed1db64ba18b8ea5c1be76d772 + balancete.Conta + Cl_estatico.TEXTO_7da8809943234eaebae8d52554c65913, Cl_estatico.NOME);
                            balancete.Debito = balancete.Credito = balancete.Fdebito = balancete.Fcredito = 0;

                            // --------- totalizadorar -------- //
                            lista_total_limites.Clear();
                            filho(lista_total_limites, Cl_estatico.TEXTO_25e05050979043fba4ea8c52607da48d + balancete.Conta.Trim() + Cl_estatico.TEXTO_26a52ac4312b4ff5bf0cb67a747971d1 + query + Cl_estatico.TEXTO_1ed46bf591d245d298675b304b239652);

                            // Same pair-wise reading as above, with w as the index.
                            for (int w = 0; w < lista_total_limites.Count; w++)
                            {
                                balancete.Debito = balancete.Debito + double.Parse(lista_total_limites[w++]);
                                balancete.Credito = balancete.Credito + double.Parse(lista_total_limites[w]);
                            }

                            lista_total_limites.Clear();
                            filho(lista_total_limites, Cl_estatico.TEXTO_25e05050979043fba4ea8c52607da48d + balancete.Conta.Trim() + Cl_estatico.TEXTO_26a52ac4312b4ff5bf0cb67a747971d1 + anterio + Cl_estatico.TEXTO_1ed46bf591d245d298675b304b239652);

                            for (int w = 0; w < lista_total_limites.Count; w++)
                            {
                                balancete.Fdebito = balancete.Fdebito + double.Parse(lista_total_limites[w++]);
                                balancete.Fcredito = balancete.Fcredito + double.Parse(lista_total_limites[w]);
                            }

                            // --------- totalizadora -------- //     
                            Basel2 = new DTO_balacenteCompleto();
                            Basel2.Conta = balancete.Conta;
                            Basel2.Nome = balancete.Nome;
                            Basel2.Debito = balancete.Debito.ToString(Cl_estatico.TEXTO_b55d62e506304d4b8caa29e667b04c44);
                            Basel2.Credito = balancete.Credito.ToString(Cl_estatico.TEXTO_b55d62e506304d4b8caa29e667b04c44);

                            Basel2.Debito_anterio = balancete.Fdebito.ToString(Cl_estatico.TEXTO_b55d62e506304d4b8caa29e667b04c44);
                            Basel2.Credito_anterio = balancete.Fcredito.ToString(Cl_estatico.TEXTO_b55d62e506304d4b8caa29e667b04c44);

                            if ((this.Saldos(balancete.Debito + balancete.Fdebito, balancete.Credito + balancete.Fcredito)) > 0)
                            {
                                Basel2.Saldo_atual = 0.ToString(Cl_estatico.TEXTO_b55d62e506304d4b8caa29e667b04c44);
                                Basel2.Saldo_anterio = (this.Saldos(balancete.Debito + balancete.Fdebito, balancete.Credito + balancete.Fcredito)).ToString(Cl_estatico.TEXTO_b55d62e506304d4b8caa29e667b04c44);
                            }
                            else
                            {
                                Basel2.Saldo_atual = (this.Saldos(balancete.Debito + balancete.Fdebito, balancete.Credito + balancete.Fcredito) * -1).ToString(Cl_estatico.TEXTO_b55d62e506304d4b8caa29e667b04c44);
                                Basel2.Saldo_anterio = 0.ToString(Cl_estatico.TEXTO_b55d62e506304d4b8caa29e667b04c44);
                            }
                            // --------- totalizadorar -------- //                             
                            balancete.Debitot = balancete.Debitot + double.Parse(Basel2.Debito);
                            balancete.Creditot = balancete.Creditot + double.Parse(Basel2.Credito);

                            balancete.Fcreditot = balancete.Fcreditot + double.Parse(Basel2.Credito_anterio);
                            balancete.Fdebitot = balancete.Fdebitot + double.Parse(Basel2.Debito_anterio);

                            balancete.Saldot = balancete.Saldot + double.Parse(Basel2.Saldo_atual);
                            balancete.Fsaldot = balancete.Fsaldot + double.Parse(Basel2.Saldo_anterio);

                            bindSL.Add(Basel2);

                            contaQuebrada.Add(lista[i].ToString().Substring(0, f));

                            // --------- totalizadora -------- //
                            lista_total.Add(Basel2.Conta);
                            lista_total.Add(double.Parse(Basel2.Debito).ToString(Cl_estatico.TEXTO_b55d62e506304d4b8caa29e667b04c44));
                            lista_total.Add(double.Parse(Basel2.Credito).ToString(Cl_estatico.TEXTO_b55d62e506304d4b8caa29e667b04c44));

                            lista_total.Add(double.Parse(Basel2.Credito_anterio).ToString(Cl_estatico.TEXTO_b55d62e506304d4b8caa29e667b04c44));
                            lista_total.Add(double.Parse(Basel2.Debito_anterio).ToString(Cl_estatico.TEXTO_b55d62e506304d4b8caa29e667b04c44));

                            lista_total.Add(double.Parse(Basel2.Saldo_atual).ToString(Cl_estatico.TEXTO_b55d62e506304d4b8caa29e667b04c44));
                            lista_total.Add(double.Parse(Basel2.Saldo_anterio).ToString(Cl_estatico.TEXTO_b55d62e506304d4b8caa29e667b04c44));

                            // --------- totalizadora -------                              
                        }
                    }
                }
            }


        }

        private List<string> lista0 = new List<string>();

        /// <summary>
        /// Builds one ClassEntNotas for each index i, pairing Contas[i] with Contas2[i] and filling
        /// both sides from lista_total, so Notas must have run first. Contas2 is read at every
        /// index of Contas, so it needs at least as many entries. An account with no match in
        /// lista_total keeps whatever values a new ClassEntNotas starts with.
        /// </summary>
        public System.Collections.Generic.List<MODEL.Contabilidade.Entidade_Notas.ClassEntNotas> LeituraListaNota(List<string> Contas, List<string> Contas2)
        {

            ClassEntNotas coment = new ClassEntNotas();

            // Items added through the BindingSource go into the List assigned as its DataSource,
            // and that list is what the method returns.
            BindingSource bSource = new BindingSource();
            bSource.Clear();
            bSource.DataSource = new List<ClassEntNotas>();

            for (int i = 0; i <= Contas.Count - 1; i++)
            {
                coment = new ClassEntNotas();
                coment.CONTA = Contas[i].ToString();
                coment.SUCBONTA = Contas2[i].ToString();
                
                string Var = Contas[i].ToString();
                
                // When the first account equals the TEXTO_Diferenca constant, its name is looked
                // up with the paired account from Contas2 instead.
                if (Var == Cl_estatico.TEXTO_Diferenca && i < Contas2.Count)
                {
                    Var = Contas2[i].ToString();
                }

                coment.NOME = select.Leitura(Cl_estatico.TEXTO_c687969079ff40cc945507c557d4c42c + Var + Cl_estatico.TEXTO_7da8809943234eaebae8d52554c65913, Cl_estatico.NOME);

                // Looks for an entry equal to the account, ignoring case and surrounding spaces,
                // then reads the amounts after it by offset: h+1 into DEBITOM, h+2 into CREDITOM,
                // h+3 (earlier credit) into CREDITO, h+4 (earlier debit) into DEBITO, h+5 added to
                // Saldot, and h+6 added to Fsaldot. After that, the loop's h++ lands on the next
                // record's code.
                for (int h = 0; h < lista_total.Count; h++)
                {
                    if (lista_total[h].ToUpper().Trim() == Contas[i].ToString().ToUpper().Trim())
                    {
                        h++;
                        coment.DEBITOM = double.Parse(lista_total[h]);
                        // These balancete totals are assigned rather than added, so they end up
                        // holding the values from the last match.
                        balancete.Debitot = double.Parse(lista_total[h++]);

                        coment.CREDITOM = double.Parse(lista_total[h]);
                        balancete.Creditot = double.Parse(lista_total[h++]);

                        coment.CREDITO = double.Parse(lista_total[h]);
                        balancete.Fcreditot = double.Parse(lista_total[h++]);

                        coment.DEBITO = double.Parse(lista_total[h]);
                        balancete.Fdebitot = double.Parse(lista_total[h++]);

                        balancete.Saldot = balancete.Saldot + double.Parse(lista_total[h++]);

                        // SALDOM is the absolute difference between current credit and debit; for
                        // example, DEBITOM 200 and CREDITOM 80 give 120.
                        if (coment.CREDITOM > coment.DEBITOM)
                            coment.SALDOM = coment.CREDITOM - coment.DEBITOM;
                        else
                            coment.SALDOM = coment.DEBITOM - coment.CREDITOM;

                        balancete.Fsaldot = balancete.Fsaldot + double.Parse(lista_total[h]);
                        // SALDO does the same for the earlier-period credit and debit.
                        if (coment.CREDITO > coment.DEBITO)
                            coment.SALDO = coment.CREDITO - coment.DEBITO;
                        else
                            coment.SALDO = coment.DEBITO - coment.CREDITO;
                    }
                }

                // Same offset reading for the paired account from Contas2, filling the fields
                // ending in 2.
                for (int h = 0; h < lista_total.Count; h++)
                {
                    if (lista_total[h].ToUpper().Trim() == Contas2[i].ToString().ToUpper().Trim())
                    {
                        h++;
                        coment.DEBITOM2 = double.Parse(lista_total[h]);
                        balancete.Debitot = double.Parse(lista_total[h++]);

                        coment.CREDITOM2 = double.Parse(lista_total[h]);
                        balancete.Creditot = double.Parse(lista_total[h++]);

                        coment.CREDITO2 = double.Parse(lista_total[h]);
                        balancete.Fcreditot = double.Parse(lista_total[h++]);

                        coment.DEBITO2 = double.Parse(lista_total[h]);
                        balancete.Fdebitot = double.Parse(lista_total[h++]);

                        balancete.Saldot = balancete.Saldot + double.Parse(lista_total[h++]);



                        if (coment.CREDITOM2 > coment.DEBITOM2)
                            coment.SALDOM2 = coment.CREDITOM2 - coment.DEBITOM2;
                        else
                            coment.SALDOM2 = coment.DEBITOM2 - coment.CREDITOM2;

                        balancete.Fsaldot = balancete.Fsaldot + double.Parse(lista_total[h]);
                        if (coment.CREDITO2 > coment.DEBITO2)
                            coment.SALDO2 = coment.CREDITO2 - coment.DEBITO2;
                        else
                            coment.SALDO2 = coment.DEBITO2 - coment.CREDITO2;
                    }
                }

                // SALDOF and SALDOF2 are the absolute differences between the two accounts'
                // balances for each period; for example, SALDOM 120 and SALDOM2 50 give SALDOF 70.
                if (coment.SALDOM2 > coment.SALDOM)
                    coment.SALDOF = coment.SALDOM2 - coment.SALDOM;
                else
                    coment.SALDOF = coment.SALDOM - coment.SALDOM2;

                if (coment.SALDO2 > coment.SALDO)
                    coment.SALDOF2 = coment.SALDO2 - coment.SALDO;
                else
                    coment.SALDOF2 = coment.SALDO - coment.SALDO2;

                // Continuing that example: SALDOF 70 is above SALDOM2 50, so SALDOTOTAL is 120 -
                // 50 = 70. With SALDOM 30 and SALDOM2 50, SALDOF is 20, which is not above 50, so
                // SALDOTOTAL is 50 - 20 = 30.
                if (coment.SALDOF > coment.SALDOM2)
                    coment.SALDOTOTAL = coment.SALDOM - coment.SALDOM2;
                else
                    coment.SALDOTOTAL = coment.SALDOM2 - coment.SALDOF;


                bSource.Add(coment);
            }

            return bSource.DataSource as List<ClassEntNotas>;
        }
        /// <summary>
        /// Signed balance, positive when debit exceeds credit; Notas uses its sign to choose which
        /// balance field gets the amount.
        /// </summary>
        private double Saldos(double debito, double credito)
        {
            return debito - credito;
        }
        
        /// <summary>
        /// Resets the six running totals; Notas calls it first so totals from an earlier run do not
        /// carry over.
        /// </summary>
        private void ZerarTotais()
        {
            balancete.Debitot = balancete.Creditot = balancete.Fdebitot = balancete.Fcreditot = balancete.Saldot = balancete.Fsaldot = 0;
        }


    }
}
