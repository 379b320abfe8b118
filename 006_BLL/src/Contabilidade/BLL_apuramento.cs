/*
 * Builds a trial balance for account codes and each of their prefixes, then posts entries from it
 * through documentoBLL. Apuramento reads the list of codes and totals the debit and credit
 * movements of each code and of each prefix not seen before. It appends a seven-field record for
 * each one to the static lista_total. inicioApuramento, fimApuramento and Apurado only look
 * amounts up in that list, so Apuramento must run first; they pass each amount, with its sides
 * kept or swapped, to documento.adicionarapuramento for the account resolved by Conta. Every query
 * helper closes and reopens the shared static connection DAL_create_BD.conexao_static, keeps its
 * reader in leitor, and shows errors in a message box instead of throwing. The balancete field
 * holds scratch values and running totals for all computing methods, so one instance serves one
 * calculation at a time.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Data.Common;
using DAL.Configuracao;
using MODEL.Contabilidade;
using MySql.Data.MySqlClient;
using bra;

namespace BLL.Contabilidade
{
    public class BLL_apuramento
    {
        /// <summary>
        /// Holds the reader of the latest query; each helper replaces it and ends the read by
        /// closing the connection.
        /// </summary>
        private MySqlDataReader leitor;
        private documentoBLL documento = new documentoBLL();
        private DAL_create_BD dal = new DAL_create_BD();
        /// <summary>
        /// Scratch list shared by Abertura, which fills it with triples from transaccao, and Conta,
        /// which fills it with pairs from tipoConta; each clears it first, so it only holds the
        /// data of the latest of those calls.
        /// </summary>
        private List<string> listaTemporaria = new List<string>();
        private List<string> listaAuxiliar1 = new List<string>();

        /// <summary>
        /// Debit/credit pairs returned by filho for the code Apuramento is working on; cleared
        /// before each query and read two entries at a time.
        /// </summary>
        private List<string> movimentos = new List<string>();
        /// <summary>
        /// Account codes read by Apuramento through totalizadora1, in the order the query returns
        /// them.
        /// </summary>
        private List<string> contas = new List<string>();
        /// <summary>
        /// Every code or prefix Apuramento has already written to lista_total in the current run; a
        /// prefix found here is skipped, so each appears only once.
        /// </summary>
        private List<string> contasProcessadas = new List<string>();
        private List<string> listaAuxiliar2 = new List<string>();
        /// <summary>
        /// References that give a posted entry the description bru.azU() instead of bru.azu();
        /// List.Contains makes this an exact, case-sensitive string match.
        /// </summary>
        private List<string> referenciasEspeciais = new List<string>{bru.azw(), 
                                       bru.azX(), bru.azx(), bru.azY(),bru.azy(), 
                                       bru.azZ(), bru.azz(), bru.BAA(),bru.BAa(), 
                                       bru.BAB(), bru.BAb(), bru.BAC(), bru.BAc(), 
                                       bru.BAD(),bru.BAd(), bru.BAE(), bru.BAe(), 
                                       bru.BAF(),bru.BAf(),bru.BAG(),bru.BAg(),
                                       bru.BAH(),bru.BAh(),bru.BAI()
                                       };
        private List<string> referenciasGrupo2 = new List<string> {bru.BAi(), bru.BAJ(), bru.BAj(), bru.BAK() };
        private List<string> referenciasGrupo3 = new List<string> {bru.BAk(), bru.BAL() };

        /// <summary>
        /// Shared scratch record: Apuramento keeps the current code's Debito, Credito, Fdebito and
        /// Fcredito here and uses Debitot, Creditot, Fdebitot, Fcreditot, Saldot and Fsaldot as run
        /// totals; the posting methods and Abertura overwrite Debito, Credito and Descricao.
        /// </summary>
        private DTO_balancete balancete = new DTO_balancete();
        /// <summary>
        /// Reset to true for each prefix in Apuramento and set to false once a matching entry in
        /// contasProcessadas is found.
        /// </summary>
        private bool contaNova = false;
        private  double valorAuxiliar1 = 0, valorAuxiliar2 = 0;
        /// <summary>
        /// Result of pegar_dado; reset to empty on each call, so a query that returns no rows
        /// yields an empty string.
        /// </summary>
        private string dadoLido = string.Empty;


        public BLL_apuramento()
        {

        }



        /// <summary>
        /// This method and the six after it pass their arguments straight to the DAL_create_BD
        /// instance and return its result unchanged.
        /// </summary>
        public string Leitura(string query, string campo)
        {
            return dal.Leitura(query, campo);
        }

        public bool LeituraBool(string query)
        {
            return dal.LeituraBool(query);
        }

        public decimal Leituradecimal(string query, string campo)
        {
            return dal.Leituradecimal(query, campo);
        }

        public int LeituraInt(string query, string campo)
        {
            return dal.LeituraInt(query, campo);
        }

        public bool msgInformacao(string query)
        {
            return dal.msgInformacao(query);
        }

        /// <summary>
        /// The parameter is replaced by the list the DAL returns, so the caller should use the
        /// return value whether or not it is the same object that was passed in.
        /// </summary>
        public List<string> LeituraListaSimple(List<string> lista, string comandoSQL, string Campo)
        {
            lista = dal.LeituraListaSimple(lista, comandoSQL, Campo);
            return lista;
        }

        public bool executarComando(string query)
        {
            return dal.executarComando(query);
        }


        /// <summary>
        /// Runs query and appends the column named by bru.ho() of each row, as a string, to Lista,
        /// which it also returns. On any exception it closes the connection, shows the message and
        /// returns Lista with whatever rows were added before the failure; nothing is thrown to the
        /// caller.
        /// </summary>
        public List<string> totalizadora1(List<string> Lista, string query)
        {
            try
            {
                // Closing first lets Open succeed whether or not an earlier call left the shared
                // connection open.
                DAL_create_BD.conexao_static.Close();
                DAL_create_BD.conexao_static.Open();
                MySqlCommand cmd = new MySqlCommand(query, DAL_create_BD.conexao_static);
                leitor = cmd.ExecuteReader();
              
                    // Convert.ToString turns a database null into an empty string, not into null.
                    while (leitor.Read())
                        Lista.Add(Convert.ToString(leitor[bru.ho()]));
                 
                DAL_create_BD.conexao_static.Close();
            }
            catch (Exception e)
            {
                // The connection is closed on failure too, so the next helper's Close/Open
                // sequence starts from a known state.
                DAL_create_BD.conexao_static.Close();
                MessageBox.Show(bru.azP() + e.Message.ToString() + bru.azp(), bru.aeW(), MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
           
            return Lista;
        }

        /// <summary>
        /// Appends two values per row, the columns named by bru.bt() and bru.bU(), so Lista grows
        /// in pairs; Apuramento reads each pair as a debit followed by a credit. Errors are handled
        /// as in totalizadora1.
        /// </summary>
        public List<string> filho(List<string> Lista, string query)
        {
            try
            {
                DAL_create_BD.conexao_static.Close();
                DAL_create_BD.conexao_static.Open();
                MySqlCommand cmd = new MySqlCommand(query, DAL_create_BD.conexao_static);
                leitor = cmd.ExecuteReader();

                while (leitor.Read())
                {
                    Lista.Add(Convert.ToString(leitor[bru.bt()]));
                    Lista.Add(Convert.ToString(leitor[bru.bU()]));
                }

                DAL_create_BD.conexao_static.Close();
            }
            catch (Exception e)
            {
                DAL_create_BD.conexao_static.Close();
                MessageBox.Show(bru.azP() + e.Message.ToString() + bru.azp(), bru.aeW(), MessageBoxButtons.OK, MessageBoxIcon.Error);
            }

            return Lista;
        }





        /// <summary>
        /// Returns the column variavel of the last row the query yields; with several rows, earlier
        /// values are overwritten. With no rows, or an error before any row is read, the result is
        /// an empty string.
        /// </summary>
        public string pegar_dado(string query, string variavel)
        {
            dadoLido = string.Empty;
            try
            {
                DAL_create_BD.conexao_static.Close();
                DAL_create_BD.conexao_static.Open();
                MySqlCommand cmd = new MySqlCommand(query, DAL_create_BD.conexao_static);
                leitor = cmd.ExecuteReader();

                while (leitor.Read())
                {
                    dadoLido = Convert.ToString(leitor[variavel]);
                }

                DAL_create_BD.conexao_static.Close();
            }
            catch (Exception e)
            {
                DAL_create_BD.conexao_static.Close();
                MessageBox.Show(bru.azP() + e.Message.ToString() + bru.azp(), bru.aeW(), MessageBoxButtons.OK, MessageBoxIcon.Error);
            }

            return dadoLido;
        }




     


        /// <summary>
        /// In Apuramento this is total debit minus total credit, so a positive result means the
        /// debit side is larger.
        /// </summary>
        private double Diferenca(double e, double f)
        {
            return e - f;
        }

        /// <summary>
        /// Resets only the six run totals of balancete; the per-account fields keep their values.
        /// </summary>
        private void ZerarTotais()
        {
            balancete.Debitot = balancete.Creditot =  balancete.Fdebitot =  balancete.Fcreditot =  balancete.Saldot =  balancete.Fsaldot = 0;
        }

        /// <summary>
        /// Builds lista_total for a period. query is a filter text joined into each movement query,
        /// and anterio is the filter for the earlier period, read only when acumulado is true. For
        /// each code it walks every prefix, shortest first, and computes one record per prefix not
        /// yet in contasProcessadas. Example: codes 6211 then 6212 give records 6, 62, 621 and
        /// 6211, then only 6212. Always returns true; query failures only show a message box.
        /// </summary>
        public bool Apuramento(string query, string anterio, bool acumulado)
        {

            // lista_total is static, so clearing it also discards a table that any other instance
            // built.
            ZerarTotais();
            lista_total.Clear();
            contas.Clear();
            contasProcessadas.Clear();
            listaTemporaria.Clear();

            balancete.Fsaldot = balancete.Saldot = balancete.Fdebitot = balancete.Fcreditot = balancete.Debitot = balancete.Creditot = 0;
            // Fills contas with the codes that the loops below walk through.
            totalizadora1(contas, bru.hO());
            
            List<DTO_activo>csAc = new List<DTO_activo>();
            BindingSource bsAc = new BindingSource();
            bsAc.Clear();
            bsAc.DataSource = csAc;

            List<DTO_balacenteCompleto> csB = new List<DTO_balacenteCompleto>();
            BindingSource bsB = new BindingSource();
            bsB.Clear();
            bsB.DataSource = csB;

            for (int i = 0; i < contas.Count; i++)
            {
                // j is a prefix length from 1 up to the full length, so at the last step
                // Substring(0, j) is the whole code.
                for (int j = 1; j <= contas[i].ToString().Length; j++)
                {
                    contaNova = true;
                    // Exact comparison with every stored entry; the loop keeps going after a
                    // match, which only leaves contaNova false.
                    for (int k = 0; k < contasProcessadas.Count; k++)
                    {
                        if (contas[i].ToString().Substring(0, j) == contasProcessadas[k].ToString())
                        {
                            contaNova = false;
                        }
                    }

                    if (contaNova)
                    {
                        // The full code and its shorter prefixes use different query pieces:
                        // bru.hP() and bru.hQ() here, bru.azs(), bru.azT() and bru.azt() in the
                        // branch below.
                        if (j == contas[i].Length)
                        {
                            balancete.Conta = contas[i].ToString();
                            // Nome is the column named by bru.hp() from the last row of the
                            // lookup, or empty if the lookup returns no rows.
                            balancete.Nome = pegar_dado(bru.hP() + balancete.Conta + bru.CU(), bru.hp());
                            // Per-code amounts restart at zero, while the run totals keep growing
                            // across codes.
                            balancete.Debito = balancete.Credito = balancete.Fdebito = balancete.Fcredito = 0;

                            movimentos.Clear();

                            string queryConta = query;

                            // For codes starting with bru.JC() or bru.aYo(), each of four
                            // substrings in a copy of the filter is replaced by bru.azq(); query
                            // itself stays unchanged for later codes.
                            if (balancete.Conta.Trim().StartsWith(bru.JC()) || balancete.Conta.Trim().StartsWith(bru.aYo()) )
                            {
                                queryConta = queryConta.Replace(bru.azQ(), bru.azq()); 
                                queryConta = queryConta.Replace(bru.azR(), bru.azq());
                                queryConta = queryConta.Replace(bru.azr(), bru.azq()); 
                                queryConta = queryConta.Replace(bru.azS(), bru.azq()); 
                            }

                            // The query is bru.hQ() + trimmed code + bru.K() + filter + bru.hq();
                            // each row adds one debit/credit pair to movimentos.
                            filho(movimentos, bru.hQ() + balancete.Conta.Trim() + bru.K() + queryConta + bru.hq());

                            // The w++ in the body plus the loop's own w++ move forward two entries
                            // per pass: entries 0 and 1 give the first debit and credit, 2 and 3
                            // the next. This relies on the even count that filho produces.
                            for (int w = 0; w < movimentos.Count; w++)
                            {
                                balancete.Debito = balancete.Debito + Convert.ToDouble(movimentos[w++]);
                                balancete.Credito = balancete.Credito + Convert.ToDouble(movimentos[w]);
                            }


                            // The earlier-period query uses anterio as given, without the
                            // replacements made for queryConta.
                            if (acumulado)
                            {
                                movimentos.Clear();
                                filho(movimentos, bru.hQ() + balancete.Conta.Trim() + bru.K() + anterio + bru.hq());

                                for (int w = 0; w < movimentos.Count; w++)
                                {
                                    balancete.Fdebito = balancete.Fdebito + Convert.ToDouble(movimentos[w++]);
                                    balancete.Fcredito = balancete.Fcredito + Convert.ToDouble(movimentos[w]);
                                }
                            }


                            // Amounts are stored in the record as strings formatted with bru.HC().
                            DTO_balacenteCompleto mdStandard = new DTO_balacenteCompleto();
                            mdStandard.Conta = balancete.Conta;
                            mdStandard.Nome = balancete.Nome;
                            mdStandard.Debito = balancete.Debito.ToString(bru.HC());
                            mdStandard.Credito = balancete.Credito.ToString(bru.HC());
                            mdStandard.Debito_anterio = balancete.Fdebito.ToString(bru.HC());
                            mdStandard.Credito_anterio = balancete.Fcredito.ToString(bru.HC());

                            // Only one balance field gets a non-zero value. Debits 500 + 100
                            // against credits 200 + 0 give 400 > 0, so Saldo_anterio is 400 and
                            // Saldo_atual is 0; debits 100 against credits 300 give -200, so
                            // Saldo_atual is 200 and Saldo_anterio is 0. A difference of exactly 0
                            // takes the else branch and stores 0 in both.
                            if (Diferenca(balancete.Debito + balancete.Fdebito, balancete.Credito + balancete.Fcredito) > 0)
                            {
                                mdStandard.Saldo_atual = 0.ToString(bru.HC());
                                mdStandard.Saldo_anterio = Diferenca(balancete.Debito + balancete.Fdebito, balancete.Credito + balancete.Fcredito).ToString(bru.HC());
                            }
                            else
                            {
                                mdStandard.Saldo_atual = (Diferenca(balancete.Debito + balancete.Fdebito, balancete.Credito + balancete.Fcredito) * -1).ToString(bru.HC());
                                mdStandard.Saldo_anterio = 0.ToString(bru.HC());
                            }


                            // The totals add the values parsed back from the formatted strings, so
                            // they carry any rounding that bru.HC() applied rather than the raw
                            // doubles.
                            balancete.Debitot = balancete.Debitot + Convert.ToDouble(mdStandard.Debito);
                            balancete.Creditot = balancete.Creditot + Convert.ToDouble(mdStandard.Credito);
                        balancete.Fcreditot =  balancete.Fcreditot + Convert.ToDouble(mdStandard.Credito_anterio);
                        balancete.Fdebitot =   balancete.Fdebitot + Convert.ToDouble( mdStandard.Debito_anterio);
                        balancete.Saldot = balancete.Saldot + Convert.ToDouble( mdStandard.Saldo_atual);
                        balancete.Fsaldot = balancete.Fsaldot + Convert.ToDouble( mdStandard.Saldo_anterio);
                        bsB.Add(mdStandard);
                            // Recording the prefix here stops any later code that shares it from
                            // producing a second record for it.
                            contasProcessadas.Add(contas[i].ToString().Substring(0, j));
                            // Each record adds seven entries in this fixed order: code, debit,
                            // credit, earlier credit, earlier debit, Saldo_atual, Saldo_anterio.
                            // The posting methods read debit and credit at offsets 1 and 2.
                            lista_total.Add(mdStandard.Conta);
                            lista_total.Add(Convert.ToDouble(mdStandard.Debito).ToString(bru.HC()));
                            lista_total.Add(Convert.ToDouble(mdStandard.Credito).ToString(bru.HC()));
                            lista_total.Add(Convert.ToDouble(mdStandard.Credito_anterio).ToString(bru.HC()));
                            lista_total.Add(Convert.ToDouble(mdStandard.Debito_anterio).ToString(bru.HC()));
                            lista_total.Add(Convert.ToDouble(mdStandard.Saldo_atual).ToString(bru.HC()));
                            lista_total.Add(Convert.ToDouble(mdStandard.Saldo_anterio).ToString(bru.HC()));
                        }
                        else
                        {
                            // Prefix case: same calculation and record layout as the full-code
                            // branch, with the prefix as Conta and the prefix query pieces; this
                            // branch does not add the record to bsB.
                            balancete.Conta = contas[i].ToString().Substring(0, j);
                            balancete.Nome = pegar_dado(bru.azs() + balancete.Conta + bru.CU(), bru.hp());
                            balancete.Debito = balancete.Credito = balancete.Fdebito = balancete.Fcredito = 0;

                            movimentos.Clear();
                            string queryConta = query;

                            if (balancete.Conta.Trim().StartsWith(bru.JC()) || balancete.Conta.Trim().StartsWith(bru.aYo()))
                            {
                                queryConta = queryConta.Replace(bru.azQ(), bru.azq());
                                queryConta = queryConta.Replace(bru.azR(), bru.azq());
                                queryConta = queryConta.Replace(bru.azr(), bru.azq());
                                queryConta = queryConta.Replace(bru.azS(), bru.azq());
                            }

                            filho(movimentos, bru.azT() + balancete.Conta.Trim() + bru.Eh() + queryConta + bru.hS());

                            for (int w = 0; w < movimentos.Count; w++)
                            {
                                balancete.Debito = balancete.Debito + Convert.ToDouble(movimentos[w++]);
                                balancete.Credito = balancete.Credito + Convert.ToDouble(movimentos[w]);
                            }
                         
                            if (acumulado)
                            {
                                movimentos.Clear();
                                filho(movimentos, bru.azt() + balancete.Conta.Trim() + bru.Eh() + anterio + bru.hq());

                                for (int w = 0; w < movimentos.Count; w++)
                                {
                                    balancete.Fdebito = balancete.Fdebito + Convert.ToDouble(movimentos[w++]);
                                    balancete.Fcredito = balancete.Fcredito + Convert.ToDouble(movimentos[w]);
                                }
                            }
                            DTO_balacenteCompleto mdStandard = new DTO_balacenteCompleto();
                            mdStandard.Conta = balancete.Conta;
                            mdStandard.Nome = balancete.Nome;
                            mdStandard.Debito = balancete.Debito.ToString(bru.HC());
                            mdStandard.Credito =  balancete.Credito.ToString(bru.HC());
                            mdStandard.Debito_anterio = balancete.Fdebito.ToString(bru.HC());
                            mdStandard.Credito_anterio = balancete.Fcredito.ToString(bru.HC());

                            if (Diferenca(balancete.Debito + balancete.Fdebito, balancete.Credito + balancete.Fcredito) > 0)
                            {
                                mdStandard.Saldo_atual = 0.ToString(bru.HC());
                                mdStandard.Saldo_anterio = Diferenca(balancete.Debito + balancete.Fdebito, balancete.Credito + balancete.Fcredito).ToString(bru.HC());
                            }
                            else
                            {
                                mdStandard.Saldo_atual = (Diferenca(balancete.Debito + balancete.Fdebito, balancete.Credito + balancete.Fcredito) * -1).ToString(bru.HC());
                                mdStandard.Saldo_anterio = 0.ToString(bru.HC());
                            }

                            balancete.Debitot = balancete.Debitot + Convert.ToDouble(mdStandard.Debito);
                            balancete.Creditot = balancete.Creditot + Convert.ToDouble(mdStandard.Credito);
                            balancete.Fcreditot = balancete.Fcreditot + Convert.ToDouble(mdStandard.Credito_anterio);
                            balancete.Fdebitot = balancete.Fdebitot + Convert.ToDouble(mdStandard.Debito_anterio);
                            balancete.Saldot = balancete.Saldot + Convert.ToDouble(mdStandard.Saldo_atual);
                            balancete.Fsaldot = balancete.Fsaldot + Convert.ToDouble(mdStandard.Saldo_anterio);

                            contasProcessadas.Add(contas[i].ToString().Substring(0, j));
                            lista_total.Add(mdStandard.Conta);
                            lista_total.Add(Convert.ToDouble(mdStandard.Debito).ToString(bru.HC()));
                            lista_total.Add(Convert.ToDouble(mdStandard.Credito).ToString(bru.HC()));
                            lista_total.Add(Convert.ToDouble(mdStandard.Credito_anterio).ToString(bru.HC()));
                            lista_total.Add(Convert.ToDouble(mdStandard.Debito_anterio).ToString(bru.HC()));
                            lista_total.Add(Convert.ToDouble(mdStandard.Saldo_atual).ToString(bru.HC()));
                            lista_total.Add(Convert.ToDouble(mdStandard.Saldo_anterio).ToString(bru.HC()));
                        }
                    }
                }
            }

            return true;
        }


        /// <summary>
        /// Posts amounts from lista_total, so Apuramento must have filled it first. N_contas,
        /// N_referencia and N_operacoes are parallel lists read at the same index, and only indexes
        /// whose N_operacoes entry equals checkConta are used. Each matching record's debit and
        /// credit go to documento.adicionarapuramento for Conta(N_referencia[i]) when Passo is 1,
        /// otherwise for Conta(N_operacoes[i]). Always returns true.
        /// </summary>
        public bool inicioApuramento(string query, string anterio, bool acumulado, List<string> N_contas, List<string> N_referencia, List<string> N_operacoes, List<string> N_referenciaoprecoes, string checkConta, int Passo)
        {
            ZerarTotais();

            List<DTO_activo> csAc = new List<DTO_activo>();
            BindingSource bsAc = new BindingSource();
            bsAc.Clear();
            bsAc.DataSource = csAc;

            List<DTO_balacenteCompleto> csB = new List<DTO_balacenteCompleto>();
            BindingSource bsB = new BindingSource();
            bsB.Clear();
            bsB.DataSource = csB;
            ZerarTotais();
            DTO_activo act = new DTO_activo();

            act.Credito = act.Debito = act.Adebito = act.Acredito = 0;

            for (int i = 0; i <= N_contas.Count - 1; i++)
            {
                if (checkConta == N_operacoes[i])
                {
                    // Steps of 7 land on the code entry of each record, so only codes are
                    // compared; the match ignores case and surrounding spaces.
                    for (int o = 0; o < lista_total.Count; o = o + 7)
                    {
                        if (lista_total[o].ToUpper().Trim() == N_contas[i].ToString().ToUpper().Trim())
                        {
                            if(referenciasEspeciais.Contains(N_referencia[i].ToString()))
                                balancete.Descricao = bru.azU();
                            else
                                balancete.Descricao = bru.azu();

                            // Offsets 1 and 2 are the record's current-period debit and credit;
                            // the earlier-period and balance fields are not posted.
                            balancete.Debito = Convert.ToDouble(lista_total[o + 1]);
                            balancete.Credito = Convert.ToDouble(lista_total[o + 2]);

                            // The next entry in the parallel lists decides the side order, so a
                            // matched index needs an element after it in every list that is read.
                            if (Passo == 1)
                            {
                                // Debit and credit keep their order when both next entries equal
                                // bru.aYz() or neither does, and are swapped when exactly one
                                // does. Example: debit 80 and credit 30, with only N_contas[i + 1]
                                // equal to bru.aYz(), are passed as 30 then 80.
                                if (N_contas[i + 1] == bru.aYz())
                                {
                                    if (N_referencia[i + 1] == bru.aYz())
                                    {
                                        if (documento.adicionarapuramento(bru.R(), (balancete.Debito).ToString(), (balancete.Credito).ToString(), Conta(N_referencia[i]), balancete.Descricao, bru.azu()))
                                        {
                                        }
                                    }
                                    else
                                    {
                                        if (documento.adicionarapuramento(bru.R(), (balancete.Credito).ToString(), (balancete.Debito).ToString(), Conta(N_referencia[i]), balancete.Descricao, bru.azu()))
                                        {
                                        }
                                    }
                                }
                                else
                                {
                                    if (N_referencia[i + 1] == bru.aYz())
                                    {
                                        if (documento.adicionarapuramento(bru.R(), (balancete.Credito).ToString(), (balancete.Debito).ToString(), Conta(N_referencia[i]), balancete.Descricao, bru.azu()))
                                        {
                                        }
                                    }
                                    else
                                    {
                                        if (documento.adicionarapuramento(bru.R(), (balancete.Debito).ToString(), (balancete.Credito).ToString(), Conta(N_referencia[i]), balancete.Descricao, bru.azu()))
                                        {
                                        }
                                    }

                                }
                            }
                            else
                            {
                                // When Passo is not 1, the same order rule uses N_operacoes[i + 1]
                                // in place of N_referencia[i + 1], and the entry goes to
                                // Conta(N_operacoes[i]).
                                if (N_contas[i + 1] == bru.aYz())
                                {
                                    if (N_operacoes[i + 1] == bru.aYz())
                                    {
                                        if (documento.adicionarapuramento(bru.R(), (balancete.Debito).ToString(), (balancete.Credito).ToString(), Conta(N_operacoes[i]), balancete.Descricao, bru.azu()))
                                        {
                                        }
                                    }
                                    else
                                    {
                                        if (documento.adicionarapuramento(bru.R(), (balancete.Credito).ToString(), (balancete.Debito).ToString(), Conta(N_operacoes[i]), balancete.Descricao, bru.azu()))
                                        {
                                        }
                                    }
                                }
                                else
                                {
                                    if (N_operacoes[i + 1] == bru.aYz())
                                    {
                                        if (documento.adicionarapuramento(bru.R(), (balancete.Credito).ToString(), (balancete.Debito).ToString(), Conta(N_operacoes[i]), balancete.Descricao, bru.azu()))
                                        {
                                        }
                                    }
                                    else
                                    {
                                        if (documento.adicionarapuramento(bru.R(), (balancete.Debito).ToString(), (balancete.Credito).ToString(), Conta(N_operacoes[i]), balancete.Descricao, bru.azu()))
                                        {
                                        }
                                    }
                                }
                            }
                        }
                    }
                }
            }

            return true;
        }



        /// <summary>
        /// Works like inicioApuramento with two differences. When Passo is not 1, records are
        /// matched and described by N_referenciaoprecoes[i] instead of N_contas[i]. A matched
        /// record whose debit and credit are both 0 ends the whole call with false, so no later
        /// index is posted, and this method does not reverse the adicionarapuramento calls already
        /// made.
        /// </summary>
        public bool fimApuramento(string query, string anterio, bool acumulado, List<string> N_contas, List<string> N_referencia, List<string> N_operacoes, List<string> N_referenciaoprecoes, string checkConta, int Passo)
        {
            ZerarTotais();

            List<DTO_activo> csAc = new List<DTO_activo>();
            BindingSource bsAc = new BindingSource();
            bsAc.Clear();
            bsAc.DataSource = csAc;

            List<DTO_balacenteCompleto> csB = new List<DTO_balacenteCompleto>();
            BindingSource bsB = new BindingSource();
            bsB.Clear();
            bsB.DataSource = csB;
            ZerarTotais();
            DTO_activo act = new DTO_activo();

            act.Credito = act.Debito = act.Adebito = act.Acredito = 0;

            for (int i = 0; i <= N_contas.Count - 1; i++)
            {
                if (checkConta == N_operacoes[i])
                {
                    for (int o = 0; o < lista_total.Count; o = o + 7)
                    {
                        // Passo is tested for each record, but it never changes inside the loop,
                        // so every record takes the same branch.
                        if (Passo == 1)
                        {

                            if (lista_total[o].ToUpper().Trim() == N_contas[i].ToString().ToUpper().Trim())
                            {

                                if (referenciasEspeciais.Contains(N_referencia[i].ToString()))
                                    balancete.Descricao = bru.azU();
                                else
                                    balancete.Descricao = bru.azu();

                                balancete.Debito = Convert.ToDouble(lista_total[o + 1]);
                                balancete.Credito = Convert.ToDouble(lista_total[o + 2]);
                                // The zero test uses exact double equality on the values parsed
                                // from lista_total.
                                if (balancete.Credito == 0 && balancete.Debito == 0)
                                {
                                    return false;
                                }


                                if (N_contas[i + 1] == bru.aYz())
                                {
                                    if (N_referencia[i + 1] == bru.aYz())
                                    {
                                        if (documento.adicionarapuramento(bru.R(), (balancete.Debito).ToString(), (balancete.Credito).ToString(), Conta(N_referencia[i]), balancete.Descricao, bru.azu()))
                                        { }
                                    }
                                    else
                                    {
                                        if (documento.adicionarapuramento(bru.R(), (balancete.Credito).ToString(), (balancete.Debito).ToString(), Conta(N_referencia[i]), balancete.Descricao, bru.azu()))
                                        { }
                                    }
                                }
                                else
                                {
                                    if (N_referencia[i + 1] == bru.aYz())
                                    {
                                        if (documento.adicionarapuramento(bru.R(), (balancete.Credito).ToString(), (balancete.Debito).ToString(), Conta(N_referencia[i]), balancete.Descricao, bru.azu()))
                                        { }
                                    }
                                    else
                                    {
                                        if (documento.adicionarapuramento(bru.R(), (balancete.Debito).ToString(), (balancete.Credito).ToString(), Conta(N_referencia[i]), balancete.Descricao, bru.azu()))
                                        { }
                                    }

                                }
                            }
                        }
                        else
                        {
                            // Codes are compared with N_referenciaoprecoes[i], and that same value
                            // chooses the description.
                            if (lista_total[o].ToUpper().Trim() == N_referenciaoprecoes[i].ToString().ToUpper().Trim())
                            {

                                if (referenciasEspeciais.Contains(N_referenciaoprecoes[i].ToString()))
                                    balancete.Descricao = bru.azU();
                                else
                                    balancete.Descricao = bru.azu();

                                balancete.Debito = Convert.ToDouble(lista_total[o + 1]);
                                balancete.Credito = Convert.ToDouble(lista_total[o + 2]);

                                if (balancete.Credito == 0 && balancete.Debito == 0)
                                {
                                    return false;
                                }

                                // The amounts keep their order when N_referenciaoprecoes[i + 1]
                                // and N_operacoes[i + 1] both equal bru.aYz() or both differ from
                                // it, and are swapped when exactly one does.
                                if (N_referenciaoprecoes[i + 1] == bru.aYz())
                                {
                                    if (N_operacoes[i + 1] == bru.aYz())
                                    {
                                        if (documento.adicionarapuramento(bru.R(), (balancete.Debito).ToString(), (balancete.Credito).ToString(), Conta(N_operacoes[i]), balancete.Descricao, bru.azu()))
                                        { }
                                    }
                                    else
                                    {
                                        if (documento.adicionarapuramento(bru.R(), (balancete.Credito).ToString(), (balancete.Debito).ToString(), Conta(N_operacoes[i]), balancete.Descricao, bru.azu()))
                                        { }
                                    }
                                }
                                else
                                {
                                    if (N_operacoes[i + 1] == bru.aYz())
                                    {
                                        if (documento.adicionarapuramento(bru.R(), (balancete.Credito).ToString(), (balancete.Debito).ToString(), Conta(N_operacoes[i]), balancete.Descricao, bru.azu()))
                                        { }
                                    }
                                    else
                                    {
                                        if (documento.adicionarapuramento(bru.R(), (balancete.Debito).ToString(), (balancete.Credito).ToString(), Conta(N_operacoes[i]), balancete.Descricao, bru.azu()))
                                        { }
                                    }
                                }
                            }

                        }
                    }
                }
            }

            return true;
        }




        /// <summary>
        /// Posts from lista_total like inicioApuramento, without a checkConta or Passo filter. At
        /// each position the entry is tried against N_contas[i] first and against
        /// N_referenciaoprecoes[i] otherwise. Always returns true.
        /// </summary>
        public bool Apurado(string query, string anterio, string empresa, bool acumulado, List<string> N_contas, List<string> N_referencia, List<string> N_operacoes, List<string> N_referenciaoprecoes)
        {
            ZerarTotais();

            List<DTO_activo> csAc = new List<DTO_activo>();
            BindingSource bsAc = new BindingSource();
            bsAc.Clear();
            bsAc.DataSource = csAc;

            List<DTO_balacenteCompleto> csB = new List<DTO_balacenteCompleto>();
            BindingSource bsB = new BindingSource();
            bsB.Clear();
            bsB.DataSource = csB;
            ZerarTotais();
            DTO_activo act = new DTO_activo();

            act.Credito = act.Debito = act.Adebito = act.Acredito = 0;

            for (int i = 0; i <= N_contas.Count - 1; i++)
            {
                // Moves forward one entry at a time, so amount entries are compared with the codes
                // as well as the code entries.
                for (int o = 0; o < lista_total.Count; o++)
                {
                    if (lista_total[o].ToUpper().Trim() == N_contas[i].ToString().ToUpper().Trim())
                    {

                        if (referenciasEspeciais.Contains(N_referencia[i].ToString()))
                            balancete.Descricao = bru.azU();
                        else
                            balancete.Descricao = bru.azu();

                        // After a match, o moves past the code, debit and credit, and the loop's
                        // own increment then resumes the scan at the fifth field of the same
                        // record (earlier debit). Example: a code at index 14 takes its debit from
                        // 15 and its credit from 16, and the next comparison is at 18.
                        o++;
                        balancete.Debito = Convert.ToDouble(lista_total[o++]);
                        balancete.Credito = Convert.ToDouble(lista_total[o++]);


                        // Same side-order rule as inicioApuramento with Passo 1, posting to
                        // Conta(N_referencia[i]).
                        if (N_contas[i + 1] == bru.aYz())
                        {
                            if (N_referencia[i + 1] == bru.aYz())
                            {
                                if (documento.adicionarapuramento(bru.R(), (balancete.Debito).ToString(), (balancete.Credito).ToString(), Conta(N_referencia[i]), balancete.Descricao, bru.azu()))
                                {}
                            }
                            else
                            {
                                if (documento.adicionarapuramento(bru.R(), (balancete.Credito).ToString(), (balancete.Debito).ToString(), Conta(N_referencia[i]), balancete.Descricao, bru.azu()))
                                {}
                            }
                        }
                        else
                        {
                            if (N_referencia[i + 1] == bru.aYz())
                            {
                                if (documento.adicionarapuramento(bru.R(), (balancete.Credito).ToString(), (balancete.Debito).ToString(), Conta(N_referencia[i]), balancete.Descricao, bru.azu()))
                                {}
                            }
                            else
                            {
                                if (documento.adicionarapuramento(bru.R(), (balancete.Debito).ToString(), (balancete.Credito).ToString(), Conta(N_referencia[i]), balancete.Descricao, bru.azu()))
                                { }
                            }

                        }

                    }
                    else
                    {

                        if (lista_total[o].ToUpper().Trim() == N_referenciaoprecoes[i].ToString().ToUpper().Trim())
                        {

                            if (referenciasEspeciais.Contains(N_referenciaoprecoes[i].ToString()))
                                balancete.Descricao = bru.azU();
                            else
                                balancete.Descricao = bru.azu();

                            o++;

                            balancete.Debito = Convert.ToDouble(lista_total[o++]);
                            balancete.Credito = Convert.ToDouble(lista_total[o++]);


                            // In this branch one amount is set to zero before posting, so each
                            // entry has a single non-zero side. With debit 80 and credit 30: both
                            // next entries equal to bru.aYz() pass (0, 30); only
                            // N_referenciaoprecoes[i + 1] equal passes (30, 0); only N_operacoes[i
                            // + 1] equal passes (0, 80); neither passes (80, 0).
                            if (N_referenciaoprecoes[i + 1] == bru.aYz())
                            {
                                balancete.Debito = 0;

                                if (N_operacoes[i + 1] == bru.aYz())
                                {
                                    if (documento.adicionarapuramento(bru.R(), (balancete.Debito).ToString(), (balancete.Credito).ToString(), Conta(N_operacoes[i]), balancete.Descricao, bru.azu()))
                                    { }
                                }
                                else
                                {
                                    if (documento.adicionarapuramento(bru.R(), (balancete.Credito).ToString(), (balancete.Debito).ToString(), Conta(N_operacoes[i]), balancete.Descricao, bru.azu()))
                                    { }
                                }
                            }
                            else
                            {
                                balancete.Credito = 0;

                                if (N_operacoes[i + 1] == bru.aYz())
                                {
                                    if (documento.adicionarapuramento(bru.R(), (balancete.Credito).ToString(), (balancete.Debito).ToString(), Conta(N_operacoes[i]), balancete.Descricao, bru.azu()))
                                    { }
                                }
                                else
                                {
                                    {
                                        if (documento.adicionarapuramento(bru.R(), (balancete.Debito).ToString(), (balancete.Credito).ToString(), Conta(N_operacoes[i]), balancete.Descricao, bru.azu()))
                                        { }
                                    }
                                }
                            }
                        }
                    }
                }

            }
            return true;
        }

        /// <summary>
        /// Static, so shared by all instances: Apuramento fills it and the posting methods read it,
        /// seven string entries per code or prefix.
        /// </summary>
        public static List<string> lista_total = new List<string>();

        public static List<DTO_balacenteCompleto> lista_balancete_completo = new List<DTO_balacenteCompleto>();
        public static List<DTO_resultado> lista_nota_D_resultadoss = new List<DTO_resultado>();
        public static List<DTO_activo> lista_nota_activos = new List<DTO_activo>();


        /// <summary>
        /// Appends three values per row, the columns named by bru.ho(), bru.bt() and bru.bU(), so
        /// Lista grows in triples; errors are handled as in totalizadora1.
        /// </summary>
        public System.Collections.Generic.List<string> transaccao(System.Collections.Generic.List<string> Lista, string query)
        {
            try
            {
                DAL_create_BD.conexao_static.Close();
                DAL_create_BD.conexao_static.Open();
                MySqlCommand cmd = new MySqlCommand(query, DAL_create_BD.conexao_static);
                leitor = cmd.ExecuteReader();

                while (leitor.Read())
                {
                    Lista.Add(Convert.ToString(leitor[bru.ho()]));
                    Lista.Add(Convert.ToString(leitor[bru.bt()]));
                    Lista.Add(Convert.ToString(leitor[bru.bU()]));
            }

                DAL_create_BD.conexao_static.Close();
            }
            catch (Exception e)
            {
                DAL_create_BD.conexao_static.Close();
                MessageBox.Show(bru.azP() + e.Message.ToString() + bru.azp(), bru.aeW(), MessageBoxButtons.OK, MessageBoxIcon.Error);
        }
            return Lista;
        }

        /// <summary>
        /// Sums the rows of the transaccao query built around query and returns the debit total
        /// when tipo equals bru.jX(), otherwise the credit total. It calls
        /// documento.DeleteUtlizador() before reading and overwrites Debito, Credito and Conta on
        /// the shared balancete.
        /// </summary>
        public double Abertura(string query, string tipo)
        {
            balancete.Debito = balancete.Credito = 0;
            documento.DeleteUtlizador();

            listaTemporaria.Clear();

            transaccao(listaTemporaria, bru.azV() + query + bru.azv());

            // Each pass reads one triple: account, then an amount added to Credito, then one added
            // to Debito. Example: rows (A, 10, 5) and (B, 20, 0) give Credito 30 and Debito 5, and
            // Conta ends as B.
            for (int i = 0; i < listaTemporaria.Count;)
            {

                balancete.Conta =  listaTemporaria[i++];
                balancete.Credito = balancete.Credito + Convert.ToDouble( listaTemporaria[i++]);
                balancete.Debito = balancete.Debito + Convert.ToDouble(listaTemporaria[i++]);
            }

            // Any tipo other than bru.jX(), null included, returns the credit total.
            if (tipo == bru.jX())
                return balancete.Debito;
            else
                return balancete.Credito;
        }

        /// <summary>
        /// Resolves an account for conta. tipoConta adds pairs of the bru.Ii() and bru.ho()
        /// columns, and the first entry equal to bru.Ik() returns the entry right after it. Entries
        /// are checked one by one, so a value in either column can match. If nothing matches, the
        /// result is bru.R(). The posting methods call this for every entry, and each call replaces
        /// the content of listaTemporaria.
        /// </summary>
        public string Conta(string conta)
        {
            listaTemporaria.Clear();

            tipoConta(listaTemporaria, bru.azW() + conta + bru.JZ() );

            for (int i = 0; i < listaTemporaria.Count; i++)
            {
                if (listaTemporaria[i] == bru.Ik())
                {
                    // The value after the match is taken as the account, which relies on tipoConta
                    // adding its values in pairs.
                    return listaTemporaria[i + 1];
                }
            }

            return bru.R();
        }

        /// <summary>
        /// Appends two values per row, the columns named by bru.Ii() and bru.ho(), in that order;
        /// errors are handled as in totalizadora1.
        /// </summary>
        public System.Collections.Generic.List<string> tipoConta(System.Collections.Generic.List<string> Lista, string query)
        {
            try
            {
                DAL_create_BD.conexao_static.Close();
                DAL_create_BD.conexao_static.Open();
                MySqlCommand cmd = new MySqlCommand(query, DAL_create_BD.conexao_static);
                leitor = cmd.ExecuteReader();

                    while (leitor.Read())
                {
                    Lista.Add(Convert.ToString(leitor[bru.Ii()]));
                    Lista.Add(Convert.ToString(leitor[bru.ho()]));
                }

                DAL_create_BD.conexao_static.Close();
            }
            catch (Exception e)
            {
                DAL_create_BD.conexao_static.Close();
                MessageBox.Show(bru.azP() + e.Message.ToString() + bru.azp(), bru.aeW(), MessageBoxButtons.OK, MessageBoxIcon.Error);
        }
            return Lista;
        }
    }

}
