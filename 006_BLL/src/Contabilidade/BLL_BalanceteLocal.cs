/*
 * Builds an analytic trial balance for one company and month from a MySQL database and binds it to
 * a DevExpress grid. balanceteanalitico reads the account codes, then walks every prefix of each
 * code so that each group level and each full account is computed once, summing debit and credit
 * pairs fetched through filho and reading names through pegar_dado. Each computed row is also
 * pushed, seven strings at a time, into the static lista_total, which is scanned at the end to
 * total the one-digit top-level accounts into a closing row. The query helpers share one static
 * connection that they close, reopen and close again around each read, and they report errors in a
 * message box instead of throwing.
 */
namespace BLL.Contabilidade
{
    using System;
    using System.Collections.Generic;
    using System.Windows.Forms;
    using DAL.Configuracao;
    using MODEL.Contabilidade;
    using MySql.Data.MySqlClient;
    public class BLL_BalanceteLocal
    {

        /// <summary>
        /// Used for the connection check and the per-row LeituraBool filter; the query helpers
        /// below go straight to the static DAL_ContabilidadeLocal.conexao_static instead.
        /// </summary>
        DAL_ContabilidadeLocal Log = new DAL_ContabilidadeLocal();
        /// <summary>
        /// Account codes read by totalizadora1 at the start of balanceteanalitico, one string per
        /// row.
        /// </summary>
        List<string> lista_dados = new List<string>();
        List<string> listavalor = new List<string>();
        List<string> lista = new List<string>();
        List<string> lista_auxiliar = new List<string>();
        /// <summary>
        /// Flat list of pairs filled by filho: even index is the debit text, the next odd index the
        /// credit text.
        /// </summary>
        List<string> lista_conta = new List<string>();
        /// <summary>
        /// Every code prefix already turned into a row during the current run; a prefix found here
        /// is skipped, so shared group levels are computed only once.
        /// </summary>
        List<string> lista_conta_nula = new List<string>();
        List<string> lista__type = new List<string>() { bra.bru.BAi(), bra.bru.BAJ(), bra.bru.BAj(), bra.bru.BAK() };
        List<string> lista_s = new List<string>() { bra.bru.BAk(), bra.bru.BAL() };

        /// <summary>
        /// Scratch accumulator reused for every row: per-row fields are reset before each row,
        /// running totals by zerartotal.
        /// </summary>
        DTO_balancete balancete_ = new DTO_balancete();
        DTO_documento documento = new DTO_documento();

        /// <summary>
        /// Static, so it is shared by every instance and is cleared and refilled by each
        /// balanceteanalitico call.
        /// </summary>
        public static List<string> lista_total = new List<string>();
        /// <summary>
        /// Replaced with the grid's row list at the end of each balanceteanalitico call.
        /// </summary>
        public static List<DTO_balacenteCompleto> lista_balancete_completo = new List<DTO_balacenteCompleto>();
        public static List<DTO_resultado> lista_nota_D_resultadoss = new List<DTO_resultado>();
        public static List<DTO_activo> lista_nota_activos = new List<DTO_activo>();
        public bool verificarConexao()
        {
            return Log.conectar();
        }
        /// <summary>
        /// Set per prefix; false means the prefix is already in lista_conta_nula and must be
        /// skipped.
        /// </summary>
        bool Totalizador = false;
        double Totalizado_ = 0;
        double Totalizado_inicial = 0;
        String sinal_der = bra.bru.BaD();
        /// <summary>
        /// Holds the last value read by pegar_dado; reset to empty at the start of each call.
        /// </summary>
        string naturezas = string.Empty;
        /// <summary>
        /// Shared reader field, overwritten by each query helper.
        /// </summary>
        private MySqlDataReader Leitura;
        /// <summary>
        /// Runs the query and appends one column of every row to the list passed in, returning that
        /// same list object.
        /// </summary>
        public List<string> totalizadora1(List<string> Lista, String query)
        {
            try
            {
                // Closing first lets Open succeed even when a previous call left the connection
                // open.
                DAL_ContabilidadeLocal.conexao_static.Close();
                DAL_ContabilidadeLocal.conexao_static.Open();
                MySqlCommand evento = new MySqlCommand(query, DAL_ContabilidadeLocal.conexao_static);
                Leitura = evento.ExecuteReader();
                while (Leitura.Read())
                {
                    Lista.Add(Convert.ToString(Leitura[bra.bru.ho()]));
                }
                DAL_ContabilidadeLocal.conexao_static.Close();
            }
            catch (Exception erro)
            {
                DAL_ContabilidadeLocal.conexao_static.Close();
                MessageBox.Show(bra.bru.azP() + erro.Message.ToString() + bra.bru.azp(), bra.bru.aeW(), MessageBoxButtons.OK, MessageBoxIcon.Hand);
            }
            return Lista;
        }
        /// <summary>
        /// Same read pattern as totalizadora1 but appends two columns per row, so the list always
        /// grows in pairs that callers read as debit then credit.
        /// </summary>
        public List<string> filho(List<string> Lista, String query)
        {
            try
            {
                DAL_ContabilidadeLocal.conexao_static.Close();
                DAL_ContabilidadeLocal.conexao_static.Open();
                MySqlCommand evento = new MySqlCommand(query, DAL_ContabilidadeLocal.conexao_static);
                Leitura = evento.ExecuteReader();
                while (Leitura.Read())
                {
                    Lista.Add(Convert.ToString(Leitura[bra.bru.bt()]));
                    Lista.Add(Convert.ToString(Leitura[bra.bru.bU()]));
                }
                DAL_ContabilidadeLocal.conexao_static.Close();
            }
            catch (Exception erro)
            {
                DAL_ContabilidadeLocal.conexao_static.Close();
                MessageBox.Show(bra.bru.azP() + erro.Message.ToString() + bra.bru.azp(), bra.bru.aeW(), MessageBoxButtons.OK, MessageBoxIcon.Hand);
            }
            return Lista;
        }
        /// <summary>
        /// Returns the named column of the last row the query yields, or an empty string when there
        /// are no rows or the query fails.
        /// </summary>
        public String pegar_dado(String query, String variavel)
        {
            naturezas = string.Empty;
            try
            {
                DAL_ContabilidadeLocal.conexao_static.Close();

                DAL_ContabilidadeLocal.conexao_static.Open();

                MySqlCommand evento = new MySqlCommand(query, DAL_ContabilidadeLocal.conexao_static);
                Leitura = evento.ExecuteReader();

                while (Leitura.Read())
                {
                    naturezas = Convert.ToString(Leitura[variavel]);
                }
                DAL_ContabilidadeLocal.conexao_static.Close();
            }
            catch (Exception erro)
            {
                DAL_ContabilidadeLocal.conexao_static.Close();
                MessageBox.Show(bra.bru.azP() + erro.Message.ToString() + bra.bru.azp(), bra.bru.aeW(), MessageBoxButtons.OK, MessageBoxIcon.Hand);
            }
            return naturezas;
        }
        /// <summary>
        /// Running sums of the balance columns for the two-digit group accounts, used for the
        /// closing row's balances.
        /// </summary>
        double a1 = 0;
        double b1 = 0;


        /// <summary>
        /// Rebuilds the whole balance on every call; query and anterio are inserted into the SQL
        /// text as given, while mes and empresa are escaped. tipo hides rows whose numeric code is
        /// not above it, and acumulado adds the earlier-period sums. Returns the same grid it
        /// receives.
        /// </summary>
        public DevExpress.XtraGrid.GridControl balanceteanalitico(

            DevExpress.XtraGrid.GridControl dgv,
            String query,
            String anterio,
            String empresa,
            int tipo,
            Boolean acumulado,
            String mes
            )
        {
            b1 = 0;
            a1 = 0;


            // Totals are reset again after the row loop; this clears leftovers from a previous run
            // before rows start adding to them.
            this.zerartotal();

            lista_dados.Clear();
            lista_total.Clear();
            // Must be cleared, or prefixes marked in an earlier run would suppress every row now.
            lista_conta_nula.Clear();
            listavalor.Clear();

            balancete_.Creditot = balancete_.Debitot = balancete_.Fdebitot = balancete_.Fcreditot = balancete_.Saldot = balancete_.Fsaldot = 0;

            this.totalizadora1(lista_dados, bra.bru.BaH() + MySqlHelper.EscapeString(mes) + bra.bru.O() + MySqlHelper.EscapeString(empresa) + bra.bru.BAN());

            DTO_balacenteCompleto modelo = new DTO_balacenteCompleto();
            BindingSource bindinglist = new BindingSource();
            bindinglist.Clear();
            // The BindingSource wraps a fresh List, so each Add appends to that list, which is
            // later handed to the grid.
            bindinglist.DataSource = new List<DTO_balacenteCompleto>();

            for (int xz = 0; xz < lista_dados.Count; xz++)//total von listar
            {
                // Walks every prefix length; for code "1121" the prefixes are "1", "11", "112" and
                // "1121", and the last one takes the full-account branch.
                for (int yz = 1; yz <= lista_dados[xz].ToString().Length; yz++)//len text for text
                {

                    Totalizador = true;
                    for (int zz = 0; zz < lista_conta_nula.Count; zz++)
                    {
                        if (lista_dados[xz].ToString().Substring(0, yz) == lista_conta_nula[zz].ToString())
                        {
                            Totalizador = false;
                        }
                    }
                    if (Totalizador == false)
                    {
                        continue;
                    }

                    // The full code uses its own name and sum query texts; shorter prefixes take
                    // the group branch below.
                    if (yz == lista_dados[xz].Length)
                    {
                        balancete_.Conta = lista_dados[xz].ToString();
                        balancete_.Nome = this.pegar_dado(bra.bru.azs() + balancete_.Conta + bra.bru.CU(), bra.bru.hp());

                        balancete_.Debito = balancete_.Credito = balancete_.Fdebito = balancete_.Fcredito = 0;

                        lista_conta.Clear();

                        // Sums the current-period debit and credit pairs for this code.
                        this.filho(lista_conta, bra.bru.Bah() + balancete_.Conta.Trim() + bra.bru.K() + query + bra.bru.Bae());



                        for (int mz = 0; mz < lista_conta.Count; mz++)
                        {
                            balancete_.Debito += double.Parse(lista_conta[mz++]); balancete_.Credito += double.Parse(lista_conta[mz]);
                        }

                        // Earlier-period sums go into Fdebito and Fcredito; without acumulado they
                        // stay 0.
                        if (acumulado == true)
                        {

                            lista_conta.Clear();

                            this.filho(lista_conta, bra.bru.BaI() + balancete_.Conta.Trim() + bra.bru.K() + anterio + bra.bru.Bae());

                            for (int nz = 0; nz < lista_conta.Count; nz++)
                            {
                                balancete_.Fdebito += double.Parse(lista_conta[nz++]); balancete_.Fcredito += double.Parse(lista_conta[nz]);
                            }
                         

                        }


                        modelo = new DTO_balacenteCompleto();   //Conta, Nome, Debito, Credito, Debito_anterio, Credito_anterio, Saldo_atual, Saldo_anterio
                        modelo.Conta = balancete_.Conta;
                        modelo.Nome = balancete_.Nome;
                        modelo.Debito = balancete_.Debito.ToString(bra.bru.HC());
                        modelo.Credito = balancete_.Credito.ToString(bra.bru.HC());
                        modelo.Debito_anterio = balancete_.Fdebito.ToString(bra.bru.HC());
                        modelo.Credito_anterio = balancete_.Fcredito.ToString(bra.bru.HC());
                        // Debit minus credit over both periods: debits 500+100 and credits 200+0
                        // give 400 > 0, so Saldo_atual is "0" and Saldo_anterio "400"; a credit
                        // excess of 150 gives Saldo_atual "150" and Saldo_anterio "0".
                        if (this.resultado(balancete_.Debito + balancete_.Fdebito, balancete_.Credito + balancete_.Fcredito) > 0)
                        {
                            modelo.Saldo_atual = 0.ToString(bra.bru.HC());
                            modelo.Saldo_anterio = this.resultado(balancete_.Debito + balancete_.Fdebito, balancete_.Credito + balancete_.Fcredito).ToString(bra.bru.HC());
                        }
                        else
                        {
                            modelo.Saldo_atual = (this.resultado(balancete_.Debito + balancete_.Fdebito, balancete_.Credito + balancete_.Fcredito) * -1).ToString(bra.bru.HC());
                            modelo.Saldo_anterio = 0.ToString(bra.bru.HC());
                        }

             


                        // These totals are parsed back from the formatted strings, so they carry
                        // whatever rounding the format applies; they are discarded by zerartotal
                        // after the loop.
                        balancete_.Debitot += double.Parse(modelo.Debito); balancete_.Creditot += double.Parse(modelo.Credito);
                        balancete_.Fcreditot += double.Parse(modelo.Credito_anterio); balancete_.Fdebitot += double.Parse(modelo.Debito_anterio);
                        balancete_.Saldot += double.Parse(modelo.Saldo_atual); balancete_.Fsaldot += double.Parse(modelo.Saldo_anterio);

                        // Convert.ToDecimal throws on a non-numeric code, and nothing in this
                        // method catches it.
                        if (tipo < Convert.ToDecimal(modelo.Conta))
                        {
                            if (Log.LeituraBool(bra.bru.BAP() + balancete_.Conta + bra.bru.CU()))
                            {
                                bindinglist.Add(modelo);
                            }
                        }
                        // Marking the full code also makes a repeated code in lista_dados skip
                        // entirely.
                        lista_conta_nula.Add(lista_dados[xz].ToString().Substring(0, yz));

                        // Seven entries per row in this order: code, debit, credit, earlier
                        // credit, earlier debit, Saldo_atual, Saldo_anterio; the totalling loop
                        // below depends on that order.
                        lista_total.Add(modelo.Conta); lista_total.Add(double.Parse(modelo.Debito).ToString(bra.bru.HC()));
                        lista_total.Add(double.Parse(modelo.Credito).ToString(bra.bru.HC())); lista_total.Add(double.Parse(modelo.Credito_anterio).ToString(bra.bru.HC()));
                        lista_total.Add(double.Parse(modelo.Debito_anterio).ToString(bra.bru.HC())); lista_total.Add(double.Parse(modelo.Saldo_atual).ToString(bra.bru.HC()));
                        lista_total.Add(double.Parse(modelo.Saldo_anterio).ToString(bra.bru.HC()));
                    }
                    else
                    {
                        // Group level: the code is the prefix itself, and its name and sums come
                        // from the group variants of the queries.
                        balancete_.Conta = lista_dados[xz].ToString().Substring(0, yz);
                        balancete_.Nome = this.pegar_dado(bra.bru.hP() + balancete_.Conta + bra.bru.CU(), bra.bru.hp());

                        balancete_.Debito = balancete_.Credito = balancete_.Fdebito = balancete_.Fcredito = 0;

                        lista_conta.Clear();

                        this.filho(lista_conta, bra.bru.Bai() + balancete_.Conta.Trim() + bra.bru.Eh() + query + bra.bru.azv());
                        for (int uz = 0; uz < lista_conta.Count; uz++)
                        {
                            balancete_.Debito += double.Parse(lista_conta[uz++]); balancete_.Credito += double.Parse(lista_conta[uz]);
                        }

                        if (acumulado == true)
                        {

                            lista_conta.Clear();


                            this.filho(lista_conta, bra.bru.BaJ() + balancete_.Conta.Trim() + bra.bru.Eh() + anterio + bra.bru.Bag());
                            for (int vz = 0; vz < lista_conta.Count; vz++)
                            {
                                balancete_.Fdebito += double.Parse(lista_conta[vz++]); balancete_.Fcredito += double.Parse(lista_conta[vz]);
                            }
                           
                        }

                       
                        modelo = new DTO_balacenteCompleto();   //Conta, Nome, Debito, Credito, Debito_anterio, Credito_anterio, Saldo_atual, Saldo_anterio
                        modelo.Conta = balancete_.Conta;
                        modelo.Nome = balancete_.Nome;
                        modelo.Debito = balancete_.Debito.ToString(bra.bru.HC());
                        modelo.Credito = balancete_.Credito.ToString(bra.bru.HC());
                        modelo.Debito_anterio = balancete_.Fdebito.ToString(bra.bru.HC());
                        modelo.Credito_anterio = balancete_.Fcredito.ToString(bra.bru.HC());
                        if (this.resultado(balancete_.Debito + balancete_.Fdebito, balancete_.Credito + balancete_.Fcredito) > 0)
                        {
                            modelo.Saldo_atual = 0.ToString(bra.bru.HC());
                            modelo.Saldo_anterio = this.resultado(balancete_.Debito + balancete_.Fdebito, balancete_.Credito + balancete_.Fcredito).ToString(bra.bru.HC());
                        }
                        else
                        {
                            modelo.Saldo_atual = (this.resultado(balancete_.Debito + balancete_.Fdebito, balancete_.Credito + balancete_.Fcredito) * -1).ToString(bra.bru.HC());
                            modelo.Saldo_anterio = 0.ToString(bra.bru.HC());
                        }

                     


                        balancete_.Debitot += double.Parse(modelo.Debito); balancete_.Creditot += double.Parse(modelo.Credito);
                        balancete_.Fcreditot += double.Parse(modelo.Credito_anterio); balancete_.Fdebitot += double.Parse(modelo.Debito_anterio);
                        balancete_.Saldot += double.Parse(modelo.Saldo_atual); balancete_.Fsaldot += double.Parse(modelo.Saldo_anterio);
                        if (tipo < Convert.ToDecimal(modelo.Conta))
                        {
                            if (Log.LeituraBool(bra.bru.BAP() + balancete_.Conta + bra.bru.CU()))
                            {
                                // Only group codes strictly between 10 and 90 feed a1 and b1,
                                // which in practice means two-digit prefixes such as "11" to "89";
                                // a one-digit prefix is below 10 and a three-digit prefix above
                                // 90. Only rows that pass the display filters count.
                                if ((Convert.ToDecimal(modelo.Conta) < 90 && Convert.ToDecimal(modelo.Conta) > 10))
                                {
                                    b1 += double.Parse(modelo.Saldo_anterio);
                                    a1 += double.Parse(modelo.Saldo_atual);
                                }
                                bindinglist.Add(modelo);
                            }
                        }
                        lista_conta_nula.Add(lista_dados[xz].ToString().Substring(0, yz));
                        lista_total.Add(modelo.Conta); lista_total.Add(double.Parse(modelo.Debito).ToString(bra.bru.HC()));
                        lista_total.Add(double.Parse(modelo.Credito).ToString(bra.bru.HC())); lista_total.Add(double.Parse(modelo.Credito_anterio).ToString(bra.bru.HC()));
                        lista_total.Add(double.Parse(modelo.Debito_anterio).ToString(bra.bru.HC())); lista_total.Add(double.Parse(modelo.Saldo_atual).ToString(bra.bru.HC()));
                        lista_total.Add(double.Parse(modelo.Saldo_anterio).ToString(bra.bru.HC()));
                    }
                }     
            }
            // Drops the per-row sums so the closing totals come only from the top-level accounts
            // counted below.
            this.zerartotal();
            balancete_.Saldot = balancete_.Fsaldot = 0;
            // Top-level codes "1" to "8"; because of lista_conta_nula each appears at most once in
            // lista_total.
            for (int aa = 1; aa < 9; aa++)
            {
                double d = 0;
                double dd = 0;
                for (int bb = 0; bb < lista_total.Count; bb++)
                {
                    if (lista_total[bb].ToUpper().Trim() == aa.ToString().ToUpper().Trim())
                    {
                        // From the matched code, the index steps through debit, credit, earlier
                        // credit and earlier debit, ending on Saldo_atual; the loop's own
                        // increment then passes over Saldo_anterio to the next code.
                        bb++; balancete_.Debitot += double.Parse(lista_total[bb++]); d = double.Parse(lista_total[bb]);
                        balancete_.Creditot += double.Parse(lista_total[bb++]); dd = double.Parse(lista_total[bb]);
                        balancete_.Fcreditot += double.Parse(lista_total[bb++]); balancete_.Fdebitot += double.Parse(lista_total[bb++]);
                    }
                }
            }

            modelo = new DTO_balacenteCompleto();   //Conta, Nome, Debito, Credito, Debito_anterio, Credito_anterio, Saldo_atual, Saldo_anterio
            // Closing row, always appended after the account rows whatever the filters left.
            modelo.Conta = bra.bru.BAR(); modelo.Nome = bra.bru.R();
            modelo.Debito = balancete_.Debitot.ToString(bra.bru.HC()); modelo.Credito = balancete_.Creditot.ToString(bra.bru.HC());
            modelo.Debito_anterio = balancete_.Fdebitot.ToString(bra.bru.HC()); modelo.Credito_anterio = balancete_.Fcreditot.ToString(bra.bru.HC());
            // Balances are the two-digit group sums rather than the top-level ones used for debits
            // and credits.
            modelo.Saldo_atual = a1.ToString(bra.bru.HC()); modelo.Saldo_anterio = b1.ToString(bra.bru.HC());
            bindinglist.Add(modelo);
       

          
            // The rows added through the BindingSource live in this list, which becomes both the
            // static copy and the grid's data source.
            lista_balancete_completo = bindinglist.DataSource as List<DTO_balacenteCompleto>;
            dgv.DataSource = lista_balancete_completo;

        
   

            return dgv;
        }



        /// <summary>
        /// Positive when the first argument exceeds the second; balanceteanalitico passes debits
        /// first.
        /// </summary>
        private double resultado(double r1, double r2)
        {
            return r1 - r2;
        }
        /// <summary>
        /// Clears only the six running totals; per-row fields and the a1, b1 sums are untouched.
        /// </summary>
        private void zerartotal()
        {
            balancete_.Debitot = balancete_.Creditot = balancete_.Fdebitot = balancete_.Fcreditot = balancete_.Saldot = balancete_.Fsaldot = 0;
        }
    }
}
