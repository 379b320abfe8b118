/*
 * Builds the rows behind several numbered notes shown in frmNotas. Each NotaX method loads account
 * codes into the shared Nota and Nota2 fields and passes them to Notas.LeituraListaNota. It copies
 * each returned row into that note's own model type, adds it to that note's binding object, and
 * publishes the bound list to a static field on BLL_Notas. Every method clears and refills Nota
 * and Nota2, so the methods must run one after another. In every method both lists end up the same
 * length, and one of the two holds only "0" entries.
 */
using DevExpress.XtraReports.Design;
using System.Collections.Generic;
using System.Windows.Forms;

namespace Brariro.Contabilidade
{
    public partial class frmNotas : DevExpress.XtraBars.Ribbon.RibbonForm
    {

        #region Nota 11_1

        /// <summary>
        /// Fills bgNota11_1 and BLL_Notas.lista_nota_balancete11_1 from the two codes placed in
        /// Nota, with zeros in Nota2.
        /// </summary>
        private void Nota11_1()
        {
            // Clearing first is needed because Nota is shared with the other NotaX methods;
            // without it the previous note's codes would be read again along with these.
            Nota.Clear();
            Nota.Add("37.3");
            Nota.Add("37.4");


            // Nota2 gets one "0" per code in Nota so both lists stay the same length and line up
            // by position; here LeituraListaNota receives the pairs ("37.3","0") and ("37.4","0").
            Nota2.Clear();
            Nota2.Add("0");
            Nota2.Add("0");

            var n = new MODEL.Contabilidade.Entidade_Notas.Cl_11_1_nota_balanco();

            // The binding object is emptied and given a fresh List of this note's model type, so
            // rows from an earlier run do not carry over and the cast in the BLL assignment at the
            // end matches.
            bgNota11_1.Clear();
            bgNota11_1.DataSource = new     List<MODEL.Contabilidade.Entidade_Notas.Cl_11_1_nota_balanco>();

            // LeituraListaNota is called once and its result is iterated directly; if it returns
            // no rows, the note is published as an empty list.
            foreach (var item in (Notas.LeituraListaNota(Nota, Nota2)))
                {
                // A new instance per row is required, because reusing one object would make every
                // entry the same reference holding the last row's values.
                n = new MODEL.Contabilidade.Entidade_Notas.Cl_11_1_nota_balanco();
                // All eighteen values are copied one to one with no conversion or filtering, so
                // each bound row mirrors exactly one row returned by LeituraListaNota.
                n.CONTA = item.CONTA;
                n.SUCBONTA = item.SUCBONTA;
                n.NOME = item.NOME;
                n.DEBITOM = item.DEBITOM;
                n.CREDITOM = item.CREDITOM;
                n.SALDOM = item.SALDOM;
                n.DEBITO = item.DEBITO;
                n.CREDITO = item.CREDITO;
                n.SALDO = item.SALDO;
                n.SALDOF = item.SALDOF;
                n.DEBITOM2 = item.DEBITOM2;
                n.CREDITOM2 = item.CREDITOM2;
                n.SALDOM2 = item.SALDOM2;
                n.DEBITO2 = item.DEBITO2;
                n.CREDITO2 = item.CREDITO2;
                n.SALDO2 = item.SALDO2;
                n.SALDOF2 = item.SALDOF2;
                n.SALDOTOTAL = item.SALDOTOTAL;
                bgNota11_1.Add(n);
            }


            // The BLL field receives the very List object used as DataSource, not a copy; if
            // DataSource were not a List of this model type, `as` would yield null and the field
            // would be set to null.
            BLL.Contabilidade.BLL_Notas.lista_nota_balancete11_1 = bgNota11_1.DataSource as List<MODEL.Contabilidade.Entidade_Notas.Cl_11_1_nota_balanco>;
        }

        #endregion
        #region Nota 15_3
        private void Nota15_3()
        {
            // Four codes go in Nota and Nota2 below gets four matching zeros, giving the pairs
            // ("331","0"), ("332","0"), ("333","0") and ("339","0").
            Nota.Clear();
            Nota.Add("331");
            Nota.Add("332");
            Nota.Add("333");
            Nota.Add("339"); 
            
            Nota2.Clear();
            Nota2.Add("0");
            Nota2.Add("0");
            Nota2.Add("0");
            Nota2.Add("0");


            var n = new MODEL.Contabilidade.Entidade_Notas.Cl_15_3_nota_balanco();

            bgNota15_3.Clear();
            bgNota15_3.DataSource = new List<MODEL.Contabilidade.Entidade_Notas.Cl_15_3_nota_balanco>();

            foreach (var item in (Notas.LeituraListaNota(Nota, Nota2)))
            {
                // Fresh object per row for the same reason as in Nota11_1; the copy below is
                // identical field for field.
                n = new MODEL.Contabilidade.Entidade_Notas.Cl_15_3_nota_balanco();
                n.CONTA = item.CONTA;
                n.SUCBONTA = item.SUCBONTA;
                n.NOME = item.NOME;
                n.DEBITOM = item.DEBITOM;
                n.CREDITOM = item.CREDITOM;
                n.SALDOM = item.SALDOM;
                n.DEBITO = item.DEBITO;
                n.CREDITO = item.CREDITO;
                n.SALDO = item.SALDO;
                n.SALDOF = item.SALDOF;
                n.DEBITOM2 = item.DEBITOM2;
                n.CREDITOM2 = item.CREDITOM2;
                n.SALDOM2 = item.SALDOM2;
                n.DEBITO2 = item.DEBITO2;
                n.CREDITO2 = item.CREDITO2;
                n.SALDO2 = item.SALDO2;
                n.SALDOF2 = item.SALDOF2;
                n.SALDOTOTAL = item.SALDOTOTAL;
                bgNota15_3.Add(n);
            }


            // Publishes this note's list the same way as Nota11_1; the field holds the same
            // reference as bgNota15_3.DataSource.
            BLL.Contabilidade.BLL_Notas.lista_nota_balancete15_3 = bgNota15_3.DataSource as List<MODEL.Contabilidade.Entidade_Notas.Cl_15_3_nota_balanco>;
        }

        #endregion

        #region Nota 17_1
        private void Nota17_1()
        {
            // Here the roles are swapped: Nota holds the single "0" and the code "391" goes into
            // Nota2, so the one pair read is ("0","391").
            Nota.Clear();
            Nota.Add("0"); 
            
            Nota2.Clear();
            Nota2.Add("391");


            var n = new MODEL.Contabilidade.Entidade_Notas.Cl_17_1_nota_balanco();
            
            
            // Same reset as in the other methods, so a repeated call of Nota17_1 starts from an
            // empty list.
            bgNota17_1.Clear();
            bgNota17_1.DataSource = new List<MODEL.Contabilidade.Entidade_Notas.Cl_17_1_nota_balanco>();

            foreach (var item in (Notas.LeituraListaNota(Nota, Nota2)))
            {
                n = new MODEL.Contabilidade.Entidade_Notas.Cl_17_1_nota_balanco();
                n.CONTA = item.CONTA;
                n.SUCBONTA = item.SUCBONTA;
                n.NOME = item.NOME;
                n.DEBITOM = item.DEBITOM;
                n.CREDITOM = item.CREDITOM;
                n.SALDOM = item.SALDOM;
                n.DEBITO = item.DEBITO;
                n.CREDITO = item.CREDITO;
                n.SALDO = item.SALDO;
                n.SALDOF = item.SALDOF;
                n.DEBITOM2 = item.DEBITOM2;
                n.CREDITOM2 = item.CREDITOM2;
                n.SALDOM2 = item.SALDOM2;
                n.DEBITO2 = item.DEBITO2;
                n.CREDITO2 = item.CREDITO2;
                n.SALDO2 = item.SALDO2;
                n.SALDOF2 = item.SALDOF2;
                n.SALDOTOTAL = item.SALDOTOTAL;
                bgNota17_1.Add(n);
            }


            // Publishes the note 17_1 list to its BLL field as the same reference, not a copy.
            BLL.Contabilidade.BLL_Notas.lista_nota_balancete17_1 = bgNota17_1.DataSource as List<MODEL.Contabilidade.Entidade_Notas.Cl_17_1_nota_balanco>;
        }

        #endregion
        #region Nota 20_1
        private void Nota20_1()
        {
            // Same swapped layout as Nota17_1: four zeros in Nota and four codes in Nota2, read as
            // ("0","3311"), ("0","3321"), ("0","3331") and ("0","3391").
            Nota.Clear();
            Nota.Add("0");
            Nota.Add("0");
            Nota.Add("0");
            Nota.Add("0");
            
            Nota2.Clear();
            Nota2.Add("3311");
            Nota2.Add("3321");
            Nota2.Add("3331");
            Nota2.Add("3391");


            var n = new MODEL.Contabilidade.Entidade_Notas.Cl_20_1_nota_balanco();


            bgNota20_1.Clear();
            bgNota20_1.DataSource = new List<MODEL.Contabilidade.Entidade_Notas.Cl_20_1_nota_balanco>();

            foreach (var item in (Notas.LeituraListaNota(Nota, Nota2)))
            {
                n = new MODEL.Contabilidade.Entidade_Notas.Cl_20_1_nota_balanco();
                n.CONTA = item.CONTA;
                n.SUCBONTA = item.SUCBONTA;
                n.NOME = item.NOME;
                n.DEBITOM = item.DEBITOM;
                n.CREDITOM = item.CREDITOM;
                n.SALDOM = item.SALDOM;
                n.DEBITO = item.DEBITO;
                n.CREDITO = item.CREDITO;
                n.SALDO = item.SALDO;
                n.SALDOF = item.SALDOF;
                n.DEBITOM2 = item.DEBITOM2;
                n.CREDITOM2 = item.CREDITOM2;
                n.SALDOM2 = item.SALDOM2;
                n.DEBITO2 = item.DEBITO2;
                n.CREDITO2 = item.CREDITO2;
                n.SALDO2 = item.SALDO2;
                n.SALDOF2 = item.SALDOF2;
                n.SALDOTOTAL = item.SALDOTOTAL;
                bgNota20_1.Add(n);
            }


            // Publishes the note 20_1 list; bgNota20_2 and its BLL field are filled separately by
            // Nota20_2.
            BLL.Contabilidade.BLL_Notas.lista_nota_balancete20_1 = bgNota20_1.DataSource as List<MODEL.Contabilidade.Entidade_Notas.Cl_20_1_nota_balanco>;
        }

        #endregion
        #region Nota 20_2
        private void Nota20_2()
        {
            // Uses exactly the same code lists as Nota20_1, so LeituraListaNota is asked for the
            // same input; only the model type, the binding object and the BLL field differ.
            Nota.Clear();
            Nota.Add("0");
            Nota.Add("0");
            Nota.Add("0");
            Nota.Add("0");
            
            Nota2.Clear();
            Nota2.Add("3311");
            Nota2.Add("3321");
            Nota2.Add("3331");
            Nota2.Add("3391");


            var n = new MODEL.Contabilidade.Entidade_Notas.Cl_20_2_nota_balanco();


            bgNota20_2.Clear();
            bgNota20_2.DataSource = new List<MODEL.Contabilidade.Entidade_Notas.Cl_20_2_nota_balanco>();

            foreach (var item in (Notas.LeituraListaNota(Nota, Nota2)))
            {
                // Each row becomes a Cl_20_2_nota_balanco, so any change to the copied fields must
                // be made here and in Nota20_1 separately.
                n = new MODEL.Contabilidade.Entidade_Notas.Cl_20_2_nota_balanco();
                n.CONTA = item.CONTA;
                n.SUCBONTA = item.SUCBONTA;
                n.NOME = item.NOME;                
                
                n.DEBITOM = item.DEBITOM;
                n.CREDITOM = item.CREDITOM;
                n.SALDOM = item.SALDOM;
                n.DEBITO = item.DEBITO;
                n.CREDITO = item.CREDITO;
                n.SALDO = item.SALDO;
                n.SALDOF = item.SALDOF;
                n.DEBITOM2 = item.DEBITOM2;
                n.CREDITOM2 = item.CREDITOM2;
                n.SALDOM2 = item.SALDOM2;
                n.DEBITO2 = item.DEBITO2;
                n.CREDITO2 = item.CREDITO2;
                n.SALDO2 = item.SALDO2;
                n.SALDOF2 = item.SALDOF2;
                n.SALDOTOTAL = item.SALDOTOTAL;
                bgNota20_2.Add(n);
            }


            // Publishes to lista_nota_balancete20_2, which stays distinct from the note 20_1 list
            // even though both come from the same codes.
            BLL.Contabilidade.BLL_Notas.lista_nota_balancete20_2 = bgNota20_2.DataSource as List<MODEL.Contabilidade.Entidade_Notas.Cl_20_2_nota_balanco>;
        }
        #endregion


        #region Nota 21_1
        private void Nota21_1()
        {
            // Swapped layout again: two zeros in Nota and the codes "375" and "376" in Nota2,
            // giving the pairs ("0","375") and ("0","376").
            Nota.Clear();
            Nota.Add("0");
            Nota.Add("0");
            
            Nota2.Clear();
            Nota2.Add("375");
            Nota2.Add("376");


            var n = new MODEL.Contabilidade.Entidade_Notas.Cl_21_1_nota_balanco();


            bgNota21_1.Clear();
            bgNota21_1.DataSource = new List<MODEL.Contabilidade.Entidade_Notas.Cl_21_1_nota_balanco>();

            foreach (var item in (Notas.LeituraListaNota(Nota, Nota2)))
            {
                n = new MODEL.Contabilidade.Entidade_Notas.Cl_21_1_nota_balanco();
                n.CONTA = item.CONTA;
                n.SUCBONTA = item.SUCBONTA;
                n.NOME = item.NOME;
                n.DEBITOM = item.DEBITOM;
                n.CREDITOM = item.CREDITOM;
                n.SALDOM = item.SALDOM;
                n.DEBITO = item.DEBITO;
                n.CREDITO = item.CREDITO;
                n.SALDO = item.SALDO;
                n.SALDOF = item.SALDOF;
                n.DEBITOM2 = item.DEBITOM2;
                n.CREDITOM2 = item.CREDITOM2;
                n.SALDOM2 = item.SALDOM2;
                n.DEBITO2 = item.DEBITO2;
                n.CREDITO2 = item.CREDITO2;
                n.SALDO2 = item.SALDO2;
                n.SALDOF2 = item.SALDOF2;
                n.SALDOTOTAL = item.SALDOTOTAL;
                bgNota21_1.Add(n);
            }


            // Publishes the note 21_1 list as the same reference held by bgNota21_1.DataSource.
            BLL.Contabilidade.BLL_Notas.lista_nota_balancete21_1 = bgNota21_1.DataSource as List<MODEL.Contabilidade.Entidade_Notas.Cl_21_1_nota_balanco>;
        }

        #endregion

        #region Nota 23_1
        private void Nota23_1()
        {
            // Codes go in Nota here, and Nota2 receives three zeros so that each of "6211", "6221"
            // and "6281" is paired with "0".
            Nota.Clear();
            Nota.Add("6211"); 
            Nota.Add("6221"); 
            Nota.Add("6281");

            Nota2.Clear();
            Nota2.Add("0");
            Nota2.Add("0");
            Nota2.Add("0");


            var n = new MODEL.Contabilidade.Entidade_Notas.Cl_23_1_nota_balanco();

            bgNota23_1.Clear();
            bgNota23_1.DataSource = new List<MODEL.Contabilidade.Entidade_Notas.Cl_23_1_nota_balanco>();

            foreach (var item in (Notas.LeituraListaNota(Nota, Nota2)))
            {
                // New object per row, copied field for field like the other notes.
                n = new MODEL.Contabilidade.Entidade_Notas.Cl_23_1_nota_balanco();
                n.CONTA = item.CONTA;
                n.SUCBONTA = item.SUCBONTA;
                n.NOME = item.NOME;
                n.DEBITOM = item.DEBITOM;
                n.CREDITOM = item.CREDITOM;
                n.SALDOM = item.SALDOM;
                n.DEBITO = item.DEBITO;
                n.CREDITO = item.CREDITO;
                n.SALDO = item.SALDO;
                n.SALDOF = item.SALDOF;
                n.DEBITOM2 = item.DEBITOM2;
                n.CREDITOM2 = item.CREDITOM2;
                n.SALDOM2 = item.SALDOM2;
                n.DEBITO2 = item.DEBITO2;
                n.CREDITO2 = item.CREDITO2;
                n.SALDO2 = item.SALDO2;
                n.SALDOF2 = item.SALDOF2;
                n.SALDOTOTAL = item.SALDOTOTAL;
                bgNota23_1.Add(n);
            }


            // Publishes the note 23_1 list; if LeituraListaNota returned nothing, this is an empty
            // list rather than null.
            BLL.Contabilidade.BLL_Notas.lista_nota_balancete23_1 = bgNota23_1.DataSource as List<MODEL.Contabilidade.Entidade_Notas.Cl_23_1_nota_balanco>;
        }

        #endregion

        #region Nota 24_1
        private void Nota24_1()
        {
            // Five zeros in Nota pair by position with the five codes in Nota2, so "631" lines up
            // with the first "0" and "638" with the fifth.
            Nota.Clear();
            Nota.Add("0");
            Nota.Add("0");
            Nota.Add("0");
            Nota.Add("0");
            Nota.Add("0");


            Nota2.Clear();
            Nota2.Add("631");
            Nota2.Add("632");
            Nota2.Add("633");
            Nota2.Add("634");
            Nota2.Add("638");


            var n = new MODEL.Contabilidade.Entidade_Notas.Cl_24_1_nota_balanco();

            // Reset before the read, as in every other method, so repeated calls do not stack
            // rows.
            bgNota24_1.Clear();
            bgNota24_1.DataSource = new List<MODEL.Contabilidade.Entidade_Notas.Cl_24_1_nota_balanco>();

            foreach (var item in (Notas.LeituraListaNota(Nota, Nota2)))
            {
                n = new MODEL.Contabilidade.Entidade_Notas.Cl_24_1_nota_balanco();
                n.CONTA = item.CONTA;
                n.SUCBONTA = item.SUCBONTA;
                n.NOME = item.NOME;
                n.DEBITOM = item.DEBITOM;
                n.CREDITOM = item.CREDITOM;
                n.SALDOM = item.SALDOM;
                n.DEBITO = item.DEBITO;
                n.CREDITO = item.CREDITO;
                n.SALDO = item.SALDO;
                n.SALDOF = item.SALDOF;
                n.DEBITOM2 = item.DEBITOM2;
                n.CREDITOM2 = item.CREDITOM2;
                n.SALDOM2 = item.SALDOM2;
                n.DEBITO2 = item.DEBITO2;
                n.CREDITO2 = item.CREDITO2;
                n.SALDO2 = item.SALDO2;
                n.SALDOF2 = item.SALDOF2;
                n.SALDOTOTAL = item.SALDOTOTAL;
                bgNota24_1.Add(n);
            }


            // Publishes the note 24_1 list to its BLL field.
            BLL.Contabilidade.BLL_Notas.lista_nota_balancete24_1 = bgNota24_1.DataSource as List<MODEL.Contabilidade.Entidade_Notas.Cl_24_1_nota_balanco>;
        }

        #endregion
        #region Nota 27
        private void Nota27()
        {
            // Eight codes of two, three and four digits go in Nota, and Nota2 gets eight zeros.
            // Any code added to either list needs a matching entry in the other to keep the
            // lengths equal, as every method here does.
            Nota.Clear();
            Nota.Add("22");
            Nota.Add("211");
            Nota.Add("2171");
            Nota.Add("2181");
            Nota.Add("26");
            Nota.Add("212");
            Nota.Add("2172");
            Nota.Add("2182");


            Nota2.Clear();
            Nota2.Add("0");
            Nota2.Add("0");
            Nota2.Add("0");
            Nota2.Add("0");
            Nota2.Add("0");
            Nota2.Add("0");
            Nota2.Add("0");
            Nota2.Add("0");


            var n = new MODEL.Contabilidade.Entidade_Notas.Cl_27_nota_balanco();

            bgNota27.Clear();
            // A fresh List typed to Cl_27_nota_balanco, matching the cast used when publishing
            // below.
            bgNota27.DataSource = new List<MODEL.Contabilidade.Entidade_Notas.Cl_27_nota_balanco>();

            foreach (var item in (Notas.LeituraListaNota(Nota, Nota2)))
            {
                // One new object per returned row, with the same eighteen values copied as in the
                // other notes.
                n = new MODEL.Contabilidade.Entidade_Notas.Cl_27_nota_balanco();
                n.CONTA = item.CONTA;
                n.SUCBONTA = item.SUCBONTA;
                n.NOME = item.NOME;
                n.DEBITOM = item.DEBITOM;
                n.CREDITOM = item.CREDITOM;
                n.SALDOM = item.SALDOM;
                n.DEBITO = item.DEBITO;
                n.CREDITO = item.CREDITO;
                n.SALDO = item.SALDO;
                n.SALDOF = item.SALDOF;
                n.DEBITOM2 = item.DEBITOM2;
                n.CREDITOM2 = item.CREDITOM2;
                n.SALDOM2 = item.SALDOM2;
                n.DEBITO2 = item.DEBITO2;
                n.CREDITO2 = item.CREDITO2;
                n.SALDO2 = item.SALDO2;
                n.SALDOF2 = item.SALDOF2;
                n.SALDOTOTAL = item.SALDOTOTAL;
                bgNota27.Add(n);
            }


            // Publishes the note 27 list as the same reference used as bgNota27.DataSource, so the
            // BLL field and the binding object share one list.
            BLL.Contabilidade.BLL_Notas.lista_nota_balancete27 = bgNota27.DataSource as List<MODEL.Contabilidade.Entidade_Notas.Cl_27_nota_balanco>;
        }

        #endregion
    }
}
