/*
 * Builds the row lists for a set of balance-sheet notes, one method per note. Each method refills
 * the shared code lists Nota and Nota2, asks Notas.LeituraListaNota for the matching ClassEntNotas
 * records, copies each record field by field into the note's own row type, adds it to that note's
 * bgNota binding source and then hands the source's list to the matching
 * BLL_Notas.lista_nota_balancete field. Nota and Nota2 are shared, so each method refills both
 * right before its read, and a later call overwrites the codes set by an earlier one. In every
 * method both lists end up the same length, with one side padded by "0" entries where needed.
 * timer1_Tick only stops its timer.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using DevExpress.XtraBars.Ribbon;
using BLL.Contabilidade;
using MODEL.Contabilidade.Entidade_Notas;


namespace Brariro.Contabilidade
{
    public partial class frmNotas : RibbonForm
    {
        #region Metodos Private

        /// <summary>
        /// Fills note 15.1: Nota takes the codes 3311, 3321, 3331 and 3391, and Nota2 takes 3312,
        /// 3322, 3332 and 3392. Both lists hold four entries, so the same index lines up 3311 with
        /// 3312, 3321 with 3322, and so on.
        /// </summary>
        private void Nota15_1()
        {
            // Clearing first matters because Nota is shared with the other note methods; without
            // it these codes would be appended after whatever the previous note left in the list.
            Nota.Clear();
            Nota.Add("3311");
            Nota.Add("3321");
            Nota.Add("3331");
            Nota.Add("3391");
            Nota2.Clear();
            Nota2.Add("3312");
            Nota2.Add("3322");
            Nota2.Add("3332");
            Nota2.Add("3392");

            Cl_15_1_nota_balanco itemNotas = new Cl_15_1_nota_balanco();
            // Clear drops the rows of any earlier run, and the fresh list then becomes the data
            // source, so calling the method again does not stack rows on top of old ones.
            bgNota15_1.Clear();
            bgNota15_1.DataSource = new List<Cl_15_1_nota_balanco>();

            // Both code lists are passed together, and each record yielded becomes exactly one
            // row. An empty result leaves the note with an empty list rather than null.
            foreach (ClassEntNotas item in Notas.LeituraListaNota(Nota, Nota2))
            {
                // Copies 18 fields one to one. A field added to ClassEntNotas reaches the note
                // only if it is also copied here, and names such as SUCBONTA must match as they
                // stand on both sides.
                itemNotas = new Cl_15_1_nota_balanco
                {
                    CONTA = item.CONTA,
                    SUCBONTA = item.SUCBONTA,
                    NOME = item.NOME,
                    DEBITOM = item.DEBITOM,
                    CREDITOM = item.CREDITOM,
                    SALDOM = item.SALDOM,
                    DEBITO = item.DEBITO,
                    CREDITO = item.CREDITO,
                    SALDO = item.SALDO,
                    SALDOF = item.SALDOF,
                    DEBITOM2 = item.DEBITOM2,
                    CREDITOM2 = item.CREDITOM2,
                    SALDOM2 = item.SALDOM2,
                    DEBITO2 = item.DEBITO2,
                    CREDITO2 = item.CREDITO2,
                    SALDO2 = item.SALDO2,
                    SALDOF2 = item.SALDOF2,
                    SALDOTOTAL = item.SALDOTOTAL
                };

                this.bgNota15_1.Add(itemNotas);
            }
            // Publishes the list that was assigned as DataSource above, so code reading
            // lista_nota_balancete15_1 sees the rows of this run. The as-cast yields null if
            // DataSource was set to a list of another type in between.
            BLL_Notas.lista_nota_balancete15_1 = bgNota15_1.DataSource as List<Cl_15_1_nota_balanco>;
        }

        /// <summary>
        /// Uses the same eight codes as note 15.1, but the rows go into Cl_15_2_nota_balanco,
        /// bgNota15_2 and lista_nota_balancete15_2. Changing the codes of one of the two notes
        /// therefore leaves the other untouched.
        /// </summary>
        private void Nota15_2()
        {
            Nota.Clear();
            Nota.Add("3311");
            Nota.Add("3321");
            Nota.Add("3331");
            Nota.Add("3391");
            Nota2.Clear();
            Nota2.Add("3312");
            Nota2.Add("3322");
            Nota2.Add("3332");
            Nota2.Add("3392");

            Cl_15_2_nota_balanco itemNotas = new Cl_15_2_nota_balanco();
            bgNota15_2.Clear();
            bgNota15_2.DataSource = new List<Cl_15_2_nota_balanco>();

            foreach (ClassEntNotas item in Notas.LeituraListaNota(Nota, Nota2))
            {
                itemNotas = new Cl_15_2_nota_balanco
                {
                    CONTA = item.CONTA,
                    SUCBONTA = item.SUCBONTA,
                    NOME = item.NOME,
                    DEBITOM = item.DEBITOM,
                    CREDITOM = item.CREDITOM,
                    SALDOM = item.SALDOM,
                    DEBITO = item.DEBITO,
                    CREDITO = item.CREDITO,
                    SALDO = item.SALDO,
                    SALDOF = item.SALDOF,
                    DEBITOM2 = item.DEBITOM2,
                    CREDITOM2 = item.CREDITOM2,
                    SALDOM2 = item.SALDOM2,
                    DEBITO2 = item.DEBITO2,
                    CREDITO2 = item.CREDITO2,
                    SALDO2 = item.SALDO2,
                    SALDOF2 = item.SALDOF2,
                    SALDOTOTAL = item.SALDOTOTAL
                };

                this.bgNota15_2.Add(itemNotas);
            }

            // Replaces whatever lista_nota_balancete15_2 held before with this run's list.
            BLL_Notas.lista_nota_balancete15_2 = bgNota15_2.DataSource as List<Cl_15_2_nota_balanco>;
        }

        /// <summary>
        /// Here Nota only serves as padding: four "0" entries match the four codes in Nota2 (392,
        /// 393, 394 and 3991), which keeps both lists the same length.
        /// </summary>
        private void Nota18_1()
        {
            Nota.Clear();
            Nota.Add("0");
            Nota.Add("0");
            Nota.Add("0");
            Nota.Add("0");
            Nota2.Clear();
            Nota2.Add("392");
            Nota2.Add("393");
            Nota2.Add("394");
            Nota2.Add("3991");

            Cl_18_1_nota_balanco itemNotas = new Cl_18_1_nota_balanco();
            bgNota18_1.Clear();
            bgNota18_1.DataSource = new List<Cl_18_1_nota_balanco>();

            foreach (ClassEntNotas item in Notas.LeituraListaNota(Nota, Nota2))
            {
                itemNotas = new Cl_18_1_nota_balanco
                {
                    CONTA = item.CONTA,
                    SUCBONTA = item.SUCBONTA,
                    NOME = item.NOME,
                    DEBITOM = item.DEBITOM,
                    CREDITOM = item.CREDITOM,
                    SALDOM = item.SALDOM,
                    DEBITO = item.DEBITO,
                    CREDITO = item.CREDITO,
                    SALDO = item.SALDO,
                    SALDOF = item.SALDOF,
                    DEBITOM2 = item.DEBITOM2,
                    CREDITOM2 = item.CREDITOM2,
                    SALDOM2 = item.SALDOM2,
                    DEBITO2 = item.DEBITO2,
                    CREDITO2 = item.CREDITO2,
                    SALDO2 = item.SALDO2,
                    SALDOF2 = item.SALDOF2,
                    SALDOTOTAL = item.SALDOTOTAL
                };

                this.bgNota18_1.Add(itemNotas);
            }

            // Hands the rows of note 18.1 to BLL_Notas in the same way as the other notes.
            BLL_Notas.lista_nota_balancete18_1 = bgNota18_1.DataSource as List<Cl_18_1_nota_balanco>;
        }

        /// <summary>
        /// This note is reversed: Nota takes eleven codes, from 6111 to 6142, and Nota2 takes
        /// eleven "0" entries so the counts match. Adding a code to one list needs a matching entry
        /// in the other to keep them equal.
        /// </summary>
        private void Nota22_1()
        {
            Nota.Clear();
            Nota.Add("6111");
            Nota.Add("6121");
            Nota.Add("6131");
            Nota.Add("6141");
            Nota.Add("6171");
            Nota.Add("6181");
            Nota.Add("615");
            Nota.Add("6112");
            Nota.Add("6122");
            Nota.Add("6132");
            Nota.Add("6142");
            Nota2.Clear();
            Nota2.Add("0");
            Nota2.Add("0");
            Nota2.Add("0");
            Nota2.Add("0");
            Nota2.Add("0");
            Nota2.Add("0");
            Nota2.Add("0");
            Nota2.Add("0");
            Nota2.Add("0");
            Nota2.Add("0");
            Nota2.Add("0");

            Cl_22_1_nota_balanco itemNotas = new Cl_22_1_nota_balanco();
            bgNota22_1.Clear();
            bgNota22_1.DataSource = new List<Cl_22_1_nota_balanco>();

            foreach (ClassEntNotas item in Notas.LeituraListaNota(Nota, Nota2))
            {
                itemNotas = new Cl_22_1_nota_balanco
                {
                    CONTA = item.CONTA,
                    SUCBONTA = item.SUCBONTA,
                    NOME = item.NOME,
                    DEBITOM = item.DEBITOM,
                    CREDITOM = item.CREDITOM,
                    SALDOM = item.SALDOM,
                    DEBITO = item.DEBITO,
                    CREDITO = item.CREDITO,
                    SALDO = item.SALDO,
                    SALDOF = item.SALDOF,
                    DEBITOM2 = item.DEBITOM2,
                    CREDITOM2 = item.CREDITOM2,
                    SALDOM2 = item.SALDOM2,
                    DEBITO2 = item.DEBITO2,
                    CREDITO2 = item.CREDITO2,
                    SALDO2 = item.SALDO2,
                    SALDOF2 = item.SALDOF2,
                    SALDOTOTAL = item.SALDOTOTAL
                };

                this.bgNota22_1.Add(itemNotas);
            }


            // Replaces the previous contents of lista_nota_balancete22_1 with this run's list.
            BLL_Notas.lista_nota_balancete22_1 = bgNota22_1.DataSource as List<Cl_22_1_nota_balanco>;
        }

        /// <summary>
        /// Only three entries per list here: three "0" entries in Nota against the short codes 23,
        /// 24 and 25 in Nota2.
        /// </summary>
        private void Nota25()
        {
            Nota.Clear();
            Nota.Add("0");
            Nota.Add("0");
            Nota.Add("0");
            Nota2.Clear();
            Nota2.Add("23");
            Nota2.Add("24");
            Nota2.Add("25");

            Cl_25_nota_balanco itemNotas = new Cl_25_nota_balanco();
            bgNota25.Clear();
            bgNota25.DataSource = new List<Cl_25_nota_balanco>();

            foreach (ClassEntNotas item in Notas.LeituraListaNota(Nota, Nota2))
            {
                itemNotas = new Cl_25_nota_balanco
                {
                    CONTA = item.CONTA,
                    SUCBONTA = item.SUCBONTA,
                    NOME = item.NOME,
                    DEBITOM = item.DEBITOM,
                    CREDITOM = item.CREDITOM,
                    SALDOM = item.SALDOM,
                    DEBITO = item.DEBITO,
                    CREDITO = item.CREDITO,
                    SALDO = item.SALDO,
                    SALDOF = item.SALDOF,
                    DEBITOM2 = item.DEBITOM2,
                    CREDITOM2 = item.CREDITOM2,
                    SALDOM2 = item.SALDOM2,
                    DEBITO2 = item.DEBITO2,
                    CREDITO2 = item.CREDITO2,
                    SALDO2 = item.SALDO2,
                    SALDOF2 = item.SALDOF2,
                    SALDOTOTAL = item.SALDOTOTAL
                };

                this.bgNota25.Add(itemNotas);
            }


            // Replaces the previous contents of lista_nota_balancete25 with this run's list.
            BLL_Notas.lista_nota_balancete25 = bgNota25.DataSource as List<Cl_25_nota_balanco>;
        }

        /// <summary>
        /// Stops the timer on its first tick, so the handler runs once per start of timer1 and does
        /// nothing else.
        /// </summary>
        private void timer1_Tick(object sender, EventArgs e)
        {
            timer1.Stop();
        }

        /// <summary>
        /// Four "0" entries in Nota against 6511, 6512, 6513 and 652 in Nota2. The three-digit 652
        /// sits next to four-digit codes and is passed as written.
        /// </summary>
        private void Nota26()
        {
            Nota.Clear();
            Nota.Add("0");
            Nota.Add("0");
            Nota.Add("0");
            Nota.Add("0");
            Nota2.Clear();
            Nota2.Add("6511");
            Nota2.Add("6512");
            Nota2.Add("6513");
            Nota2.Add("652");

            Cl_26_nota_balanco itemNotas = new Cl_26_nota_balanco();
            bgNota26.Clear();
            bgNota26.DataSource = new List<Cl_26_nota_balanco>();

            foreach (ClassEntNotas item in Notas.LeituraListaNota(Nota, Nota2))
            {
                itemNotas = new Cl_26_nota_balanco
                {
                    CONTA = item.CONTA,
                    SUCBONTA = item.SUCBONTA,
                    NOME = item.NOME,
                    DEBITOM = item.DEBITOM,
                    CREDITOM = item.CREDITOM,
                    SALDOM = item.SALDOM,
                    DEBITO = item.DEBITO,
                    CREDITO = item.CREDITO,
                    SALDO = item.SALDO,
                    SALDOF = item.SALDOF,
                    DEBITOM2 = item.DEBITOM2,
                    CREDITOM2 = item.CREDITOM2,
                    SALDOM2 = item.SALDOM2,
                    DEBITO2 = item.DEBITO2,
                    CREDITO2 = item.CREDITO2,
                    SALDO2 = item.SALDO2,
                    SALDOF2 = item.SALDOF2,
                    SALDOTOTAL = item.SALDOTOTAL
                };

                this.bgNota26.Add(itemNotas);
            }


            // Replaces the previous contents of lista_nota_balancete26 with this run's list.
            BLL_Notas.lista_nota_balancete26 = bgNota26.DataSource as List<Cl_26_nota_balanco>;
        }

        /// <summary>
        /// Nota2 takes the codes in the order 721, 723, 724, 722, not sorted, and this order
        /// reaches LeituraListaNota unchanged.
        /// </summary>
        private void Nota28()
        {
            Nota.Clear();
            Nota.Add("0");
            Nota.Add("0");
            Nota.Add("0");
            Nota.Add("0");
            Nota2.Clear();
            Nota2.Add("721");
            Nota2.Add("723");
            Nota2.Add("724");
            Nota2.Add("722");

            Cl_28_nota_balanco itemNotas = new Cl_28_nota_balanco();
            bgNota28.Clear();
            bgNota28.DataSource = new List<Cl_28_nota_balanco>();

            foreach (ClassEntNotas item in Notas.LeituraListaNota(Nota, Nota2))
            {
                itemNotas = new Cl_28_nota_balanco
                {
                    CONTA = item.CONTA,
                    SUCBONTA = item.SUCBONTA,
                    NOME = item.NOME,
                    DEBITOM = item.DEBITOM,
                    CREDITOM = item.CREDITOM,
                    SALDOM = item.SALDOM,
                    DEBITO = item.DEBITO,
                    CREDITO = item.CREDITO,
                    SALDO = item.SALDO,
                    SALDOF = item.SALDOF,
                    DEBITOM2 = item.DEBITOM2,
                    CREDITOM2 = item.CREDITOM2,
                    SALDOM2 = item.SALDOM2,
                    DEBITO2 = item.DEBITO2,
                    CREDITO2 = item.CREDITO2,
                    SALDO2 = item.SALDO2,
                    SALDOF2 = item.SALDOF2,
                    SALDOTOTAL = item.SALDOTOTAL
                };

                this.bgNota28.Add(itemNotas);
            }

            // Replaces the previous contents of lista_nota_balancete28 with this run's list.
            BLL_Notas.lista_nota_balancete28 = bgNota28.DataSource as List<Cl_28_nota_balanco>;
        }

        /// <summary>
        /// The largest note: Nota gets 35 "0" entries and Nota2 gets 35 codes. A code added to
        /// Nota2 therefore needs one more "0" in Nota to keep the lengths equal.
        /// </summary>
        private void Nota31()
        {
            Nota.Clear();
            Nota.Add("0");
            Nota.Add("0");
            Nota.Add("0");
            Nota.Add("0");
            Nota.Add("0");
            Nota.Add("0");
            Nota.Add("0");
            Nota.Add("0");
            Nota.Add("0");
            Nota.Add("0");
            Nota.Add("0");
            Nota.Add("0");
            Nota.Add("0");
            Nota.Add("0");
            Nota.Add("0");
            Nota.Add("0");
            Nota.Add("0");
            Nota.Add("0");
            Nota.Add("0");
            Nota.Add("0");
            Nota.Add("0");
            Nota.Add("0");
            Nota.Add("0");
            Nota.Add("0");
            Nota.Add("0");
            Nota.Add("0");
            Nota.Add("0");
            Nota.Add("0");
            Nota.Add("0");
            Nota.Add("0");
            Nota.Add("0");
            Nota.Add("0");
            Nota.Add("0");
            Nota.Add("0");
            Nota.Add("0");
            Nota2.Clear();
            // Short codes and their longer forms are listed side by side, for example 661 with
            // 6611, and 667 with 66711 to 66719. The 66x codes come before the 76x ones, and each
            // is passed as a separate entry.
            Nota2.Add("661");
            Nota2.Add("6611");
            Nota2.Add("664");
            Nota2.Add("6641");
            Nota2.Add("665");
            Nota2.Add("6651");
            Nota2.Add("666");
            Nota2.Add("6661");
            Nota2.Add("667");
            Nota2.Add("66711");
            Nota2.Add("66712");
            Nota2.Add("66713");
            Nota2.Add("66714");
            Nota2.Add("66719");
            Nota2.Add("6672");
            Nota2.Add("662");
            Nota2.Add("6621");
            Nota2.Add("663");
            Nota2.Add("761");
            Nota2.Add("764");
            Nota2.Add("765");
            Nota2.Add("76511");
            Nota2.Add("76512");
            Nota2.Add("76513");
            Nota2.Add("76514");
            Nota2.Add("76519");
            Nota2.Add("7652");
            Nota2.Add("766");
            Nota2.Add("7661");
            Nota2.Add("7662");
            Nota2.Add("762");
            Nota2.Add("7621");
            Nota2.Add("7622");
            Nota2.Add("763");
            Nota2.Add("767");

            Cl_31_nota_balanco itemNotas = new Cl_31_nota_balanco();
            bgNota31.Clear();
            bgNota31.DataSource = new List<Cl_31_nota_balanco>();

            // Rows come out in whatever order LeituraListaNota yields them; nothing here sorts
            // them or removes duplicates.
            foreach (ClassEntNotas item in Notas.LeituraListaNota(Nota, Nota2))
            {
                itemNotas = new Cl_31_nota_balanco
                {
                    CONTA = item.CONTA,
                    SUCBONTA = item.SUCBONTA,
                    NOME = item.NOME,
                    DEBITOM = item.DEBITOM,
                    CREDITOM = item.CREDITOM,
                    SALDOM = item.SALDOM,
                    DEBITO = item.DEBITO,
                    CREDITO = item.CREDITO,
                    SALDO = item.SALDO,
                    SALDOF = item.SALDOF,
                    DEBITOM2 = item.DEBITOM2,
                    CREDITOM2 = item.CREDITOM2,
                    SALDOM2 = item.SALDOM2,
                    DEBITO2 = item.DEBITO2,
                    CREDITO2 = item.CREDITO2,
                    SALDO2 = item.SALDO2,
                    SALDOF2 = item.SALDOF2,
                    SALDOTOTAL = item.SALDOTOTAL
                };

                this.bgNota31.Add(itemNotas);
            }

            // Replaces the previous contents of lista_nota_balancete31 with this run's list.
            BLL_Notas.lista_nota_balancete31 = bgNota31.DataSource as List<Cl_31_nota_balanco>;
        }

        #endregion
    }

}
