/*
 * Builds the yearly notes view. On load, it adds a spreadsheet control to panelForm and two export
 * buttons to the ribbon. A btnNotas click turns the year chosen in ano2 into two SQL filter
 * fragments and passes them to Notas.Notas, then runs a fixed sequence of NotaXX methods. Each of
 * these fills the shared code lists Nota and Nota2 with account codes paired by position, reads
 * the matching rows through Notas.LeituraListaNota, copies them into its own row type and stores
 * the list in a static field of BLL_Notas. PreencherSpreadsheet runs only after the whole sequence
 * has finished.
 */
using BLL.Configuracoes;
using DevExpress.Images;
using DevExpress.Spreadsheet;
using DevExpress.XtraBars;
using DevExpress.XtraBars.Ribbon;
using DevExpress.XtraPrinting;
using DevExpress.XtraSpreadsheet;
using GemBox.Spreadsheet;
using MODEL.Contabilidade.Entidade_Notas;
using MODEL.Documento;
using MODEL.Global;
using MODEL.Gravacao;
using MODEL.Gravacao.Entidades;
using MODEL.Gravacao.Enum;
using MODEL;
using Brariro.Auxiliar;
using Brariro.Configuracoes.Relatorio_CC;
using Brariro.Documentos.Mapa_ES;
using Brariro.Global;
using Brariro.Gravacao.Auxiliar_Ficheiros.GenericFiles;
using MODEL.Contabilidade.Enums;
using BLL.Contabilidade;
using System;
using System.Collections.Generic;
using System.Windows.Forms;

namespace Brariro.Contabilidade
{
    public partial class frmNotas : RibbonForm
    {
        /// <summary>
        /// Created in frmNotas_Load rather than declared with the other controls, so it stays null
        /// until the Load handler has run past its first line.
        /// </summary>
        private SpreadsheetControl spreadsheetControl1;
        /// <summary>
        /// Ribbon button built at load with Id 10; its click goes to btnPrintPdf_ItemClick.
        /// </summary>
        private BarButtonItem btnPrintPdf;
        /// <summary>
        /// Ribbon button built at load with Id 11; its click goes to btnPrintPreview_ItemClick.
        /// </summary>
        private BarButtonItem btnPrintPreview;
        private RibbonControl ribbon;
        private RibbonPage ribbonPage1;
        /// <summary>
        /// Page group that receives links to both export buttons when the form loads.
        /// </summary>
        private RibbonPageGroup ribbonPageGroup1;
        private RibbonStatusBar ribbonStatusBar;
        private BarButtonItem btnNotas;

        private void frmNotas_Load(object sender, EventArgs e)
        {
            try
            {
                // Caps the year picker at the value from Data.ANO(), so no later year can be
                // chosen. Convert.ToInt32 throws on text that is not a whole number, and the catch
                // below then reports it.
                ano2.Maximum = Convert.ToInt32(Data.ANO());

                // Docking with Fill makes the spreadsheet take the whole of panelForm and resize
                // with it.
                spreadsheetControl1 = new SpreadsheetControl();
                spreadsheetControl1.Dock = System.Windows.Forms.DockStyle.Fill;


                panelForm.Controls.Add(spreadsheetControl1);

                // Export buttons
                btnPrintPdf = new DevExpress.XtraBars.BarButtonItem();
                btnPrintPdf.Caption = "Exportar PDF";
                btnPrintPdf.Id = 10;
                btnPrintPdf.ImageOptions.Image = DevExpress.Images.ImageResourceCache.Default.GetImage("office2013/export/exporttopdf_16x16.png");
                btnPrintPdf.ImageOptions.LargeImage = DevExpress.Images.ImageResourceCache.Default.GetImage("office2013/export/exporttopdf_32x32.png");
                // The click handler is attached as the item is created, before the item is
                // registered with the ribbon.
                btnPrintPdf.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnPrintPdf_ItemClick);


                btnPrintPreview = new DevExpress.XtraBars.BarButtonItem();
                btnPrintPreview.Caption = "Imprimir / PDF";
                btnPrintPreview.Id = 11;
                btnPrintPreview.ImageOptions.Image = DevExpress.Images.ImageResourceCache.Default.GetImage("office2013/print/print_16x16.png");
                btnPrintPreview.ImageOptions.LargeImage = DevExpress.Images.ImageResourceCache.Default.GetImage("office2013/print/print_32x32.png");
                btnPrintPreview.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnPrintPreview_ItemClick);


                // Each button is first registered in the ribbon's Items collection and then linked
                // into ribbonPageGroup1, which is what places it on that page group.
                ribbon.Items.AddRange(new DevExpress.XtraBars.BarItem[] {
            this.btnPrintPdf,
            this.btnPrintPreview});

                ribbonPageGroup1.ItemLinks.Add(this.btnPrintPdf);
                ribbonPageGroup1.ItemLinks.Add(this.btnPrintPreview);
            }
            catch (Exception ex)
            {
                // Any exception in the setup, including the year conversion on the first line,
                // skips every later step. The form can then open without the spreadsheet or the
                // export buttons, with only this message to show why.
                MessageBox.Show("Erro ao inicializar o SpreadsheetControl: " + ex.Message);
            }
        }
        private void btnNotas_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            // Both filters are reset on every click, so the += below never keeps a condition from
            // an earlier click or year.
            QueryAnterio = Query = string.Empty;
            string currentDate = ano2.Value.ToString() + "-01-01";

            string endDate = ano2.Value.ToString() + "-12-31";

            // QueryAnterio keeps the chosen year's month-0 transactions and Query keeps that
            // year's other months. With ano2 at Y, QueryAnterio reads " and
            // tb_transacoes.ANOTRANSACCAO = 'Y' and tb_transacoes.MESTRANSACCAO = '0'". Both start
            // with " and ", so each can only follow an existing condition.
            QueryAnterio += " and tb_transacoes.ANOTRANSACCAO = '" + ano2.Value.ToString() + "' and tb_transacoes.MESTRANSACCAO = '0'";
            Query += " and tb_transacoes.ANOTRANSACCAO = '" + ano2.Value.ToString() + "' and tb_transacoes.MESTRANSACCAO != '0'";
            // Called with both filters before any note method reads rows through
            // Notas.LeituraListaNota.
            Notas.Notas(Query, QueryAnterio);

            // Each note method shown here clears and refills Nota and Nota2 itself. None of them
            // uses the lists left by the call before it, so their order only sets when each
            // BLL_Notas list is assigned.
            Nota41();
            Nota42();
            Nota44();
            Nota46();
            Nota43();
            Nota45();
            Nota47();
            Nota51();
            Nota52();
            Nota53();
            Nota61();
            Nota62();
            Nota71();
            Nota72();
            Nota73();
            Nota74();
            Nota75();
            Nota81();
            Nota82();
            Nota83();
            Nota91();
            Nota10_2();
            Nota10_3();
            Nota11_1();
            Nota12_1();
            Nota13_1();
            Nota14_1();
            Nota15_1();
            Nota15_2();
            Nota18_1();
            Nota22_1();
            Nota25();
            Nota26();
            Nota28();
            Nota31();
            Nota34();

            Nota15_3();
            Nota17_1();
            Nota20_1();
            Nota20_2();
            Nota21_1();
            Nota23_1();
            Nota24_1();
            Nota27();
            Nota29();
            Nota30();
            Nota32();
            Nota33();
            Nota35();


            // Runs after every note method in this handler, so each BLL_Notas list they assign has
            // already been set for the current year.
            PreencherSpreadsheet();


        }
        /// <summary>
        /// Builds the rows for Nota41 from nine account codes in Nota, each paired by position with
        /// a code in Nota2. It copies them into Cl41_nota_balanco objects and publishes the list as
        /// BLL_Notas.lista_nota_balancete.
        /// </summary>
        private void Nota41()
        {
            // Nota and Nota2 are form fields shared by all the note methods. Without this Clear,
            // the codes of the previous note would stay ahead of the new ones and shift every
            // pairing.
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

            // Position decides the pairing: 111 goes with 1811, 141 with 142, and 147, the ninth
            // code, with "0", so both lists keep nine entries.
            Nota2.Clear();
            Nota2.Add("1811");
            Nota2.Add("1812");
            Nota2.Add("1813");
            Nota2.Add("1814");
            Nota2.Add("1815");
            Nota2.Add("1819");
            Nota2.Add("1816");
            Nota2.Add("142");
            Nota2.Add("0");

            Cl41_nota_balanco objb41 = new Cl41_nota_balanco();
            bgNota41.Clear();
            // A new List becomes the data source on every run. Rows from an earlier click are
            // therefore dropped, and the list handed to BLL_Notas below is a fresh instance.
            bgNota41.DataSource = new List<Cl41_nota_balanco>();
            // One object is built per row returned for the current Nota/Nota2 pairs. An empty
            // result leaves an empty list, which is still published.
            foreach (var item in Notas.LeituraListaNota(Nota, Nota2))
            {
                // Every value is copied field by field, unchanged, into the type for this note;
                // SUCBONTA keeps the name used by the source row.
                objb41 = new Cl41_nota_balanco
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

                // Adicionando os objetos na lista através da BindingSource
                bgNota41.Add(objb41);
            }

            // The as-cast returns the List set as data source above, which holds the rows added
            // through bgNota41. The static field makes this list reachable from BLL code outside
            // this form.
            BLL.Contabilidade.BLL_Notas.lista_nota_balancete = bgNota41.DataSource as List<Cl41_nota_balanco>;
        }
        /// <summary>
        /// Uses exactly the same code pairs as Nota41, but copies the rows into Cl_42_nota_balanco
        /// and publishes them as lista_nota_balancete42, so both notes start from the same rows.
        /// </summary>
        private void Nota42()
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

            Nota2.Clear();
            Nota2.Add("1811");
            Nota2.Add("1812");
            Nota2.Add("1813");
            Nota2.Add("1814");
            Nota2.Add("1815");
            Nota2.Add("1819");
            Nota2.Add("1816");
            Nota2.Add("142");
            Nota2.Add("0");

            Cl_42_nota_balanco objb42 = new Cl_42_nota_balanco();
            bgNota42.Clear();
            bgNota42.DataSource = new List<Cl_42_nota_balanco>();
            foreach (var item in Notas.LeituraListaNota(Nota, Nota2))
            {
                objb42 = new Cl_42_nota_balanco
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

                // Adicionando os objetos na lista através da BindingSource
                bgNota42.Add(objb42);
            }

            BLL.Contabilidade.BLL_Notas.lista_nota_balancete42 = bgNota42.DataSource as List<Cl_42_nota_balanco>;
        }
        /// <summary>
        /// Reads only the seven 18xx codes. Each is paired with "0" in Nota2 rather than with
        /// another account code.
        /// </summary>
        private void Nota44()
        {
            Nota.Clear();
            Nota.Add("1811");
            Nota.Add("1812");
            Nota.Add("1813");
            Nota.Add("1814");
            Nota.Add("1815");
            Nota.Add("1819");
            Nota.Add("1816");

            // Seven "0" entries keep Nota2 the same length as Nota, so each 18xx code has a
            // partner at its position.
            Nota2.Clear();
            Nota2.Add("0");
            Nota2.Add("0");
            Nota2.Add("0");
            Nota2.Add("0");
            Nota2.Add("0");
            Nota2.Add("0");
            Nota2.Add("0");

            Cl_44_nota_balanco objb44 = new Cl_44_nota_balanco();
            bgNota44.Clear();
            bgNota44.DataSource = new List<Cl_44_nota_balanco>();
            foreach (var item in Notas.LeituraListaNota(Nota, Nota2))
            {
                objb44 = new Cl_44_nota_balanco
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

                // Adicionando os objetos na lista através da BindingSource
                bgNota44.Add(objb44);
            }

            // Replaced rather than merged on each click, as the list behind bgNota44 is created
            // anew above.
            BLL.Contabilidade.BLL_Notas.lista_nota_balancete44 = bgNota44.DataSource as List<Cl_44_nota_balanco>;
        }
        /// <summary>
        /// Same pairs as Nota41 except the ninth slot, where "0" stands in both lists in place of
        /// the 147 and "0" pair. As a result, 147 is not read for this note.
        /// </summary>
        private void Nota46()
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
            Nota2.Add("1811");
            Nota2.Add("1812");
            Nota2.Add("1813");
            Nota2.Add("1814");
            Nota2.Add("1815");
            Nota2.Add("1819");
            Nota2.Add("1816");
            Nota2.Add("142");
            Nota2.Add("0");

            Cl_46_nota_balanco objb46 = new Cl_46_nota_balanco();
            bgNota46.Clear();
            bgNota46.DataSource = new List<Cl_46_nota_balanco>();
            foreach (var item in Notas.LeituraListaNota(Nota, Nota2))
            {
                objb46 = new Cl_46_nota_balanco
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

                // Adicionando os objetos na lista através da BindingSource
                bgNota46.Add(objb46);
            }

            BLL.Contabilidade.BLL_Notas.lista_nota_balancete46 = bgNota46.DataSource as List<Cl_46_nota_balanco>;
        }
        /// <summary>
        /// Builds the rows for Nota51 from the five 12x codes and their 182x partners, and
        /// publishes them as lista_nota_balancete51.
        /// </summary>
        private void Nota51()
        {
            Nota.Clear();
            // Each 12x group sits at the same position as its 18xx counterpart in Nota2.
            Nota.Add("121");
            Nota.Add("122");
            Nota.Add("123");
            Nota.Add("124");
            Nota.Add("129");

            Nota2.Clear();
            Nota2.Add("1821");
            Nota2.Add("1822");
            Nota2.Add("1823");
            Nota2.Add("1824");
            Nota2.Add("1829");

            Cl_51_nota_balanco objb51 = new Cl_51_nota_balanco();
            // Clears the rows of the previous click before the new list is attached, in the same
            // order as the other note methods.
            bgNota51.Clear();
            bgNota51.DataSource = new List<Cl_51_nota_balanco>();
            foreach (var item in Notas.LeituraListaNota(Nota, Nota2))
            {
                objb51 = new Cl_51_nota_balanco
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

                // Adicionando os objetos na lista através da BindingSource
                bgNota51.Add(objb51);
            }

            BLL.Contabilidade.BLL_Notas.lista_nota_balancete51 = bgNota51.DataSource as List<Cl_51_nota_balanco>;
        }
        /// <summary>
        /// Reverses the pattern of Nota44: the five 182x codes stay in Nota2 while every slot in
        /// Nota is "0". Only the Nota2 side carries account codes, in the same positions as in
        /// Nota51.
        /// </summary>
        private void Nota53()
        {
            Nota.Clear();
            Nota.Add("0");
            Nota.Add("0");
            Nota.Add("0");
            Nota.Add("0");
            Nota.Add("0");

            Nota2.Clear();
            Nota2.Add("1821");
            Nota2.Add("1822");
            Nota2.Add("1823");
            Nota2.Add("1824");
            Nota2.Add("1829");

            Cl_53_nota_balanco objb53 = new Cl_53_nota_balanco();
            bgNota53.Clear();
            bgNota53.DataSource = new List<Cl_53_nota_balanco>();
            // Iterates the rows read for these five pairs; there is one Cl_53_nota_balanco per row
            // returned.
            foreach (var item in Notas.LeituraListaNota(Nota, Nota2))
            {
                objb53 = new Cl_53_nota_balanco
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

                // Adicionando os objetos na lista através da BindingSource
                bgNota53.Add(objb53);
            }

            // Published as lista_nota_balancete53, separate from the Nota51 list, although both
            // use the 182x codes.
            BLL.Contabilidade.BLL_Notas.lista_nota_balancete53 = bgNota53.DataSource as List<Cl_53_nota_balanco>;
        }
        /// <summary>
        /// Reads the two codes 134 and 183, each paired with "0", into Cl_72_nota_balanco rows
        /// published as lista_nota_balancete72.
        /// </summary>
        private void Nota72()
        {
            Nota.Clear();
            Nota.Add("134");
            Nota.Add("183");

            Nota2.Clear();
            Nota2.Add("0");
            Nota2.Add("0");

            Cl_72_nota_balanco objb72 = new Cl_72_nota_balanco();
            bgNota72.Clear();
            bgNota72.DataSource = new List<Cl_72_nota_balanco>();
            // Each row read for the pair 134/"0" or 183/"0" becomes one Cl_72_nota_balanco.
            foreach (var item in Notas.LeituraListaNota(Nota, Nota2))
            {
                objb72 = new Cl_72_nota_balanco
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

                // Adicionando os objetos na lista através da BindingSource
                bgNota72.Add(objb72);
            }

            BLL.Contabilidade.BLL_Notas.lista_nota_balancete72 = bgNota72.DataSource as List<Cl_72_nota_balanco>;
        }

        private DevExpress.XtraLayout.LayoutControl layoutControl1;
        private DevExpress.XtraLayout.LayoutControlGroup Root;
        /// <summary>
        /// Year picker read by btnNotas_ItemClick to build both filters; its Maximum is set in
        /// frmNotas_Load.
        /// </summary>
        private NumericUpDown ano2;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup2;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem8;
        /// <summary>
        /// Host for the spreadsheet control that frmNotas_Load creates and docks.
        /// </summary>
        private System.Windows.Forms.Panel panelForm;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem1;
        private Timer timer1;
    }
}
