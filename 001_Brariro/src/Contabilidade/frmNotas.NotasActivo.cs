/*
 * Builds the account rows behind several balance-sheet notes. Each NotaNN method loads account
 * code prefixes into the shared Nota list and one "0" per code into Nota2, then passes both to
 * Notas.LeituraListaNota. It copies every returned row into that note's own row type and collects
 * the rows under the note's bgNotaNN object. It then stores the List<T> assigned as that object's
 * DataSource in the matching BLL_Notas.lista_nota_balanceteNN field. Nota and Nota2 are form-level
 * state that every method clears and refills, so calls must not overlap, and each call replaces
 * whatever the previous one left there.
 */
using DevExpress.XtraBars;
using DevExpress.XtraReports.UI;
using Brariro.Financeiro;
using System.Collections.Generic;
using System.Diagnostics.Eventing.Reader;
using System.Windows.Forms;
using BLL.Contabilidade;
using MODEL.Contabilidade.Entidade_Notas;

namespace Brariro.Contabilidade
{
    public partial class frmNotas : DevExpress.XtraBars.Ribbon.RibbonForm
    {
        /// <summary>
        /// Fills note 73's list. Every method below repeats these same steps with other codes, row
        /// types and target fields, so a change to the mapping or to the publishing step here
        /// usually has to be made in all nine methods.
        /// </summary>
        private void Nota73()
        {
            // Clearing first matters because Nota is shared with the other note methods. Without
            // it, the codes left by the last note that ran would be passed again along with these.
            Nota.Clear();
            Nota.Add("193");
            Nota.Add("194");
            Nota.Add("199");

            // Nota2 gets one "0" per entry in Nota, so the two lists stay the same length and pair
            // up by position. Adding a code to Nota without a matching entry here would leave the
            // lists unequal.
            Nota2.Clear();
            Nota2.Add("0");
            Nota2.Add("0");
            Nota2.Add("0");

            Cl_73_nota_balanco _73 = new Cl_73_nota_balanco
            {

            };

            // The old contents are cleared and a new empty List<T> is assigned as DataSource, so
            // this run's rows start from an empty list rather than being appended to a previous
            // run's rows.
            bgNota73.Clear();
            bgNota73.DataSource = new List<Cl_73_nota_balanco>();

            // Each row returned for the code list becomes one note row. When nothing matches, the
            // loop body never runs and an empty list, not null, is published below. A null result
            // would throw here, after DataSource was already replaced but before the BLL_Notas
            // field is touched.
            foreach (var conta in Notas.LeituraListaNota(Nota, Nota2))
            {
                // Every field, including the 2-suffixed group and SALDOTOTAL, is copied unchanged
                // from the returned row. Nothing is summed or recomputed in this method, so totals
                // come out exactly as LeituraListaNota reports them.
                _73 = new Cl_73_nota_balanco
                {
                    CONTA = conta.CONTA,
                    SUCBONTA = conta.SUCBONTA,
                    NOME = conta.NOME,
                    DEBITOM = conta.DEBITOM,
                    CREDITOM = conta.CREDITOM,
                    SALDOM = conta.SALDOM,
                    DEBITO = conta.DEBITO,
                    CREDITO = conta.CREDITO,
                    SALDO = conta.SALDO,
                    SALDOF = conta.SALDOF,

                    DEBITOM2 = conta.DEBITOM2,
                    CREDITOM2 = conta.CREDITOM2,
                    SALDOM2 = conta.SALDOM2,
                    DEBITO2 = conta.DEBITO2,
                    CREDITO2 = conta.CREDITO2,
                    SALDO2 = conta.SALDO2,
                    SALDOF2 = conta.SALDOF2,
                    SALDOTOTAL = conta.SALDOTOTAL

                };

                // Rows are added in the order LeituraListaNota yields them; this method does no
                // sorting or filtering of its own.
                bgNota73.Add(_73);
            }
            // The cast is valid only because DataSource was set to a List<Cl_73_nota_balanco>
            // above. It hands BLL_Notas that same list object, and this is the step that makes the
            // rows reachable through BLL_Notas. If it is skipped, the field keeps whatever it held
            // before.
            BLL_Notas.lista_nota_balancete73 = ((List<Cl_73_nota_balanco>)bgNota73.DataSource);
        }

        /// <summary>
        /// Note 74 uses a single code, so Nota and Nota2 each hold exactly one entry; otherwise the
        /// steps mirror Nota73.
        /// </summary>
        private void Nota74()
        {
            Nota.Clear();
            Nota.Add("134");

            Nota2.Clear();
            Nota2.Add("0");

            Cl_74_nota_balanco _74 = new Cl_74_nota_balanco
            {

            };

            bgNota74.Clear();
            // The new list must be a List<Cl_74_nota_balanco>, because the cast at the end of this
            // method expects exactly that type.
            bgNota74.DataSource = new List<Cl_74_nota_balanco>();

            foreach (var conta in Notas.LeituraListaNota(Nota, Nota2))
            {
                _74 = new Cl_74_nota_balanco
                {
                    CONTA = conta.CONTA,
                    SUCBONTA = conta.SUCBONTA,
                    NOME = conta.NOME,
                    DEBITOM = conta.DEBITOM,
                    CREDITOM = conta.CREDITOM,
                    SALDOM = conta.SALDOM,
                    DEBITO = conta.DEBITO,
                    CREDITO = conta.CREDITO,
                    SALDO = conta.SALDO,
                    SALDOF = conta.SALDOF,

                    DEBITOM2 = conta.DEBITOM2,
                    CREDITOM2 = conta.CREDITOM2,
                    SALDOM2 = conta.SALDOM2,
                    DEBITO2 = conta.DEBITO2,
                    CREDITO2 = conta.CREDITO2,
                    SALDO2 = conta.SALDO2,
                    SALDOF2 = conta.SALDOF2,
                    SALDOTOTAL = conta.SALDOTOTAL

                };

                bgNota74.Add(_74);
            }
            // Each note writes its own BLL_Notas field, so running one note never replaces the
            // list published by another.
            BLL_Notas.lista_nota_balancete74 = ((List<Cl_74_nota_balanco>)bgNota74.DataSource);
        }

        /// <summary>
        /// Same shape as Nota73 with three codes. The row type here is Cl_75_nota_balanco, so the
        /// DataSource list and the final cast must both name that same type.
        /// </summary>
        private void Nota75()
        {
            Nota.Clear();
            Nota.Add("133");
            Nota.Add("135");
            Nota.Add("139");

            // Three zeros, matching the three codes just added.
            Nota2.Clear();
            Nota2.Add("0");
            Nota2.Add("0");
            Nota2.Add("0");

            Cl_75_nota_balanco _75 = new Cl_75_nota_balanco
            {

            };

            bgNota75.Clear();
            bgNota75.DataSource = new List<Cl_75_nota_balanco>();

            foreach (var conta in Notas.LeituraListaNota(Nota, Nota2))
            {
                _75 = new Cl_75_nota_balanco
                {
                    CONTA = conta.CONTA,
                    SUCBONTA = conta.SUCBONTA,
                    NOME = conta.NOME,
                    DEBITOM = conta.DEBITOM,
                    CREDITOM = conta.CREDITOM,
                    SALDOM = conta.SALDOM,
                    DEBITO = conta.DEBITO,
                    CREDITO = conta.CREDITO,
                    SALDO = conta.SALDO,
                    SALDOF = conta.SALDOF,

                    DEBITOM2 = conta.DEBITOM2,
                    CREDITOM2 = conta.CREDITOM2,
                    SALDOM2 = conta.SALDOM2,
                    DEBITO2 = conta.DEBITO2,
                    CREDITO2 = conta.CREDITO2,
                    SALDO2 = conta.SALDO2,
                    SALDOF2 = conta.SALDOF2,
                    SALDOTOTAL = conta.SALDOTOTAL

                };

                bgNota75.Add(_75);
            }
            // Publishes note 75's rows to lista_nota_balancete75.
            BLL_Notas.lista_nota_balancete75 = ((List<Cl_75_nota_balanco>)bgNota75.DataSource);
        }

        /// <summary>
        /// Note 92 passes nine codes of different lengths, from two digits ("34") to four ("3791").
        /// They are passed exactly as written, and matching them against accounts is left entirely
        /// to LeituraListaNota.
        /// </summary>
        private void Nota92()
        {
            Nota.Clear();
            Nota.Add("311");
            Nota.Add("312");
            Nota.Add("318");
            Nota.Add("329");
            Nota.Add("34");
            Nota.Add("35");
            Nota.Add("36");
            Nota.Add("372");
            Nota.Add("3791");

            // Nine zeros, one per code above; when editing either list, count the two lists
            // together.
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

            Cl_92_nota_balanco _92 = new Cl_92_nota_balanco
            {

            };

            bgNota92.Clear();
            bgNota92.DataSource = new List<Cl_92_nota_balanco>();

            foreach (var conta in Notas.LeituraListaNota(Nota, Nota2))
            {
                _92 = new Cl_92_nota_balanco
                {
                    CONTA = conta.CONTA,
                    SUCBONTA = conta.SUCBONTA,
                    NOME = conta.NOME,
                    DEBITOM = conta.DEBITOM,
                    CREDITOM = conta.CREDITOM,
                    SALDOM = conta.SALDOM,
                    DEBITO = conta.DEBITO,
                    CREDITO = conta.CREDITO,
                    SALDO = conta.SALDO,
                    SALDOF = conta.SALDOF,

                    DEBITOM2 = conta.DEBITOM2,
                    CREDITOM2 = conta.CREDITOM2,
                    SALDOM2 = conta.SALDOM2,
                    DEBITO2 = conta.DEBITO2,
                    CREDITO2 = conta.CREDITO2,
                    SALDO2 = conta.SALDO2,
                    SALDOF2 = conta.SALDOF2,
                    SALDOTOTAL = conta.SALDOTOTAL

                };

                bgNota92.Add(_92);
            }
            // Publishes note 92's rows to lista_nota_balancete92.
            BLL_Notas.lista_nota_balancete92 = ((List<Cl_92_nota_balanco>)bgNota92.DataSource);
        }

        /// <summary>
        /// Note 10 uses four two-digit codes paired with four zeros. It publishes to
        /// lista_nota_balancete10.
        /// </summary>
        private void Nota10()
        {
            Nota.Clear();
            Nota.Add("41");
            Nota.Add("42");
            Nota.Add("45");
            Nota.Add("49");

            Nota2.Clear();
            Nota2.Add("0");
            Nota2.Add("0");
            Nota2.Add("0");
            Nota2.Add("0");

            Cl_10_nota_balanco _10 = new Cl_10_nota_balanco
            {

            };

            bgNota10.Clear();
            bgNota10.DataSource = new List<Cl_10_nota_balanco>();

            foreach (var conta in Notas.LeituraListaNota(Nota, Nota2))
            {
                _10 = new Cl_10_nota_balanco
                {
                    CONTA = conta.CONTA,
                    SUCBONTA = conta.SUCBONTA,
                    NOME = conta.NOME,
                    DEBITOM = conta.DEBITOM,
                    CREDITOM = conta.CREDITOM,
                    SALDOM = conta.SALDOM,
                    DEBITO = conta.DEBITO,
                    CREDITO = conta.CREDITO,
                    SALDO = conta.SALDO,
                    SALDOF = conta.SALDOF,

                    DEBITOM2 = conta.DEBITOM2,
                    CREDITOM2 = conta.CREDITOM2,
                    SALDOM2 = conta.SALDOM2,
                    DEBITO2 = conta.DEBITO2,
                    CREDITO2 = conta.CREDITO2,
                    SALDO2 = conta.SALDO2,
                    SALDOF2 = conta.SALDOF2,
                    SALDOTOTAL = conta.SALDOTOTAL

                };

                bgNota10.Add(_10);
            }
            BLL_Notas.lista_nota_balancete10 = ((List<Cl_10_nota_balanco>)bgNota10.DataSource);
        }

        /// <summary>
        /// Note 43 uses nine codes. "119" is added before "116", and the list is passed in exactly
        /// the order shown.
        /// </summary>
        private void Nota43()
        {
            Nota.Clear();
            Nota.Add("111");
            Nota.Add("112");
            Nota.Add("113");
            Nota.Add("114");
            Nota.Add("115");
            Nota.Add("119");
            Nota.Add("116");
            Nota.Add("141");
            Nota.Add("147");

            // Nine zeros keep Nota2 the same length as the nine codes above.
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

            Cl_43_nota_balanco _43 = new Cl_43_nota_balanco
            {

            };

            bgNota43.Clear();
            bgNota43.DataSource = new List<Cl_43_nota_balanco>();

            foreach (var conta in Notas.LeituraListaNota(Nota, Nota2))
            {
                _43 = new Cl_43_nota_balanco
                {
                    CONTA = conta.CONTA,
                    SUCBONTA = conta.SUCBONTA,
                    NOME = conta.NOME,
                    DEBITOM = conta.DEBITOM,
                    CREDITOM = conta.CREDITOM,
                    SALDOM = conta.SALDOM,
                    DEBITO = conta.DEBITO,
                    CREDITO = conta.CREDITO,
                    SALDO = conta.SALDO,
                    SALDOF = conta.SALDOF,

                    DEBITOM2 = conta.DEBITOM2,
                    CREDITOM2 = conta.CREDITOM2,
                    SALDOM2 = conta.SALDOM2,
                    DEBITO2 = conta.DEBITO2,
                    CREDITO2 = conta.CREDITO2,
                    SALDO2 = conta.SALDO2,
                    SALDOF2 = conta.SALDOF2,
                    SALDOTOTAL = conta.SALDOTOTAL

                };

                bgNota43.Add(_43);
            }
            // Publishes note 43's rows to lista_nota_balancete43.
            BLL_Notas.lista_nota_balancete43 = ((List<Cl_43_nota_balanco>)bgNota43.DataSource);
        }

        /// <summary>
        /// Note 45 starts from the same first eight codes as Nota43. Its ninth entry is "0" where
        /// Nota43 has "147", so the list still has nine entries and lines up with the nine zeros in
        /// Nota2.
        /// </summary>
        private void Nota45()
        {
            Nota.Clear();
            Nota.Add("111");
            Nota.Add("112");
            Nota.Add("113");
            Nota.Add("114");
            Nota.Add("115");
            Nota.Add("119");
            Nota.Add("116");
            Nota.Add("141");
            // This "0" sits in the code list itself, not in Nota2; it keeps the count at nine.
            Nota.Add("0");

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

            Cl_45_nota_balanco _45 = new Cl_45_nota_balanco
            {

            };

            bgNota45.Clear();
            bgNota45.DataSource = new List<Cl_45_nota_balanco>();

            foreach (var conta in Notas.LeituraListaNota(Nota, Nota2))
            {
                _45 = new Cl_45_nota_balanco
                {
                    CONTA = conta.CONTA,
                    SUCBONTA = conta.SUCBONTA,
                    NOME = conta.NOME,
                    DEBITOM = conta.DEBITOM,
                    CREDITOM = conta.CREDITOM,
                    SALDOM = conta.SALDOM,
                    DEBITO = conta.DEBITO,
                    CREDITO = conta.CREDITO,
                    SALDO = conta.SALDO,
                    SALDOF = conta.SALDOF,

                    DEBITOM2 = conta.DEBITOM2,
                    CREDITOM2 = conta.CREDITOM2,
                    SALDOM2 = conta.SALDOM2,
                    DEBITO2 = conta.DEBITO2,
                    CREDITO2 = conta.CREDITO2,
                    SALDO2 = conta.SALDO2,
                    SALDOF2 = conta.SALDOF2,
                    SALDOTOTAL = conta.SALDOTOTAL

                };

                bgNota45.Add(_45);
            }
            // Publishes note 45's rows to lista_nota_balancete45.
            BLL_Notas.lista_nota_balancete45 = ((List<Cl_45_nota_balanco>)bgNota45.DataSource);
        }

        /// <summary>
        /// Note 47 builds exactly the same code list as Nota45, so both pass identical inputs to
        /// LeituraListaNota. They differ only in row type, bgNota object and the BLL_Notas field
        /// they fill.
        /// </summary>
        private void Nota47()
        {
            Nota.Clear();
            Nota.Add("111");
            Nota.Add("112");
            Nota.Add("113");
            Nota.Add("114");
            Nota.Add("115");
            Nota.Add("119");
            Nota.Add("116");
            Nota.Add("141");
            Nota.Add("0");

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

            Cl_47_nota_balanco _47 = new Cl_47_nota_balanco
            {

            };

            bgNota47.Clear();
            bgNota47.DataSource = new List<Cl_47_nota_balanco>();

            foreach (var conta in Notas.LeituraListaNota(Nota, Nota2))
            {
                _47 = new Cl_47_nota_balanco
                {
                    CONTA = conta.CONTA,
                    SUCBONTA = conta.SUCBONTA,
                    NOME = conta.NOME,
                    DEBITOM = conta.DEBITOM,
                    CREDITOM = conta.CREDITOM,
                    SALDOM = conta.SALDOM,
                    DEBITO = conta.DEBITO,
                    CREDITO = conta.CREDITO,
                    SALDO = conta.SALDO,
                    SALDOF = conta.SALDOF,

                    DEBITOM2 = conta.DEBITOM2,
                    CREDITOM2 = conta.CREDITOM2,
                    SALDOM2 = conta.SALDOM2,
                    DEBITO2 = conta.DEBITO2,
                    CREDITO2 = conta.CREDITO2,
                    SALDO2 = conta.SALDO2,
                    SALDOF2 = conta.SALDOF2,
                    SALDOTOTAL = conta.SALDOTOTAL

                };

                bgNota47.Add(_47);
            }
            // Publishes note 47's rows to lista_nota_balancete47, separate from note 45's list
            // even though the inputs are the same.
            BLL_Notas.lista_nota_balancete47 = ((List<Cl_47_nota_balanco>)bgNota47.DataSource);
        }

        /// <summary>
        /// Note 52 uses five codes, all beginning with 12, paired with five zeros.
        /// </summary>
        private void Nota52()
        {
            Nota.Clear();
            Nota.Add("121");
            Nota.Add("122");
            Nota.Add("123");
            Nota.Add("124");
            Nota.Add("129");

            Nota2.Clear();
            Nota2.Add("0");
            Nota2.Add("0");
            Nota2.Add("0");
            Nota2.Add("0");
            Nota2.Add("0");

            Cl_52_nota_balanco _52 = new Cl_52_nota_balanco
            {

            };

            bgNota52.Clear();
            bgNota52.DataSource = new List<Cl_52_nota_balanco>();

            foreach (var conta in Notas.LeituraListaNota(Nota, Nota2))
            {
                _52 = new Cl_52_nota_balanco
                {
                    CONTA = conta.CONTA,
                    SUCBONTA = conta.SUCBONTA,
                    NOME = conta.NOME,
                    DEBITOM = conta.DEBITOM,
                    CREDITOM = conta.CREDITOM,
                    SALDOM = conta.SALDOM,
                    DEBITO = conta.DEBITO,
                    CREDITO = conta.CREDITO,
                    SALDO = conta.SALDO,
                    SALDOF = conta.SALDOF,

                    DEBITOM2 = conta.DEBITOM2,
                    CREDITOM2 = conta.CREDITOM2,
                    SALDOM2 = conta.SALDOM2,
                    DEBITO2 = conta.DEBITO2,
                    CREDITO2 = conta.CREDITO2,
                    SALDO2 = conta.SALDO2,
                    SALDOF2 = conta.SALDOF2,
                    SALDOTOTAL = conta.SALDOTOTAL

                };

                bgNota52.Add(_52);
            }
            // Like every method here, it returns with Nota and Nota2 still holding its own codes.
            // Whichever note method runs next clears them.
            BLL_Notas.lista_nota_balancete52 = ((List<Cl_52_nota_balanco>)bgNota52.DataSource);
        }


    }
}
