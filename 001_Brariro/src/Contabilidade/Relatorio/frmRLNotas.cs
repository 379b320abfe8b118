/*
 * Shows a report viewer of balance-sheet notes for two years. The caller first creates the form,
 * then calls listaNota with the two year strings. listaNota binds each report data set to a static
 * list held by BLL.Contabilidade.BLL_Notas, passes the years as report parameters and renders the
 * report. The lists are read at the moment of the call, so they must already hold the wanted data,
 * and the form keeps no copy of its own.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using Microsoft.Reporting.WinForms;
using BLL.Configuracoes;

namespace Brariro.Contabilidade.Relatorio
{
    public partial class frmRLNotas : Form
    {
        private BLL_Suporte Suporte = new BLL_Suporte();
        private string _ano;
        private string _ano1;


        /// <summary>
        /// The designer controls, including reportViewer1 and every binding source, only exist
        /// after InitializeComponent runs.
        /// </summary>
        public frmRLNotas()
        {
            InitializeComponent();
            // This call receives the form only after its components are built. Moving it above
            // InitializeComponent would pass a form with no controls yet.
            CL_TraduzirForm.RenameComponents(this);
 
        }   

        private void frmRLNotas_Load(object sender, EventArgs e)
        {
        
        }

        /// <summary>
        /// Fills and renders the report. Calling it again rebinds to whatever the static lists hold
        /// at that moment and renders again.
        /// </summary>
        public void listaNota(string ano, string ano1)
        {
            // The parameter names must match those declared in the report definition. The ano
            // argument goes to "Ano1" and ano1 goes to "Ano", exactly as written below.
            List<ReportParameter> param = new List<ReportParameter>();
            param.Add(new ReportParameter("Ano1", ano));
            param.Add(new ReportParameter("Ano", ano1));



            // Each binding source belongs to one data set in the report, and each one points
            // straight at a static BLL_Notas list. If a list is still null or empty when this
            // runs, its section renders with no rows.
            Cl41_nota_balancoBindingSource.DataSource = BLL.Contabilidade.BLL_Notas.lista_nota_balancete;
            Cl_42_nota_balancoBindingSource.DataSource = BLL.Contabilidade.BLL_Notas.lista_nota_balancete42;
            Cl_43_nota_balancoBindingSource.DataSource = BLL.Contabilidade.BLL_Notas.lista_nota_balancete43;
            Cl_44_nota_balancoBindingSource.DataSource = BLL.Contabilidade.BLL_Notas.lista_nota_balancete44;
            Cl_45_nota_balancoBindingSource.DataSource = BLL.Contabilidade.BLL_Notas.lista_nota_balancete45;
            Cl_46_nota_balancoBindingSource.DataSource = BLL.Contabilidade.BLL_Notas.lista_nota_balancete46;
            Cl_47_nota_balancoBindingSource.DataSource = BLL.Contabilidade.BLL_Notas.lista_nota_balancete47;
            Cl_51_nota_balancoBindingSource.DataSource = BLL.Contabilidade.BLL_Notas.lista_nota_balancete51;
            Cl_52_nota_balancoBindingSource.DataSource = BLL.Contabilidade.BLL_Notas.lista_nota_balancete52;
            Cl_53_nota_balancoBindingSource.DataSource = BLL.Contabilidade.BLL_Notas.lista_nota_balancete53;
            Cl_61_nota_balancoBindingSource.DataSource = BLL.Contabilidade.BLL_Notas.lista_nota_balancete61;
            Cl_62_nota_balancoBindingSource.DataSource = BLL.Contabilidade.BLL_Notas.lista_nota_balancete62;
            Cl_71_nota_balancoBindingSource.DataSource = BLL.Contabilidade.BLL_Notas.lista_nota_balancete71;
            Cl_72_nota_balancoBindingSource.DataSource = BLL.Contabilidade.BLL_Notas.lista_nota_balancete72;
            Cl_73_nota_balancoBindingSource.DataSource = BLL.Contabilidade.BLL_Notas.lista_nota_balancete73;
            Cl_74_nota_balancoBindingSource.DataSource = BLL.Contabilidade.BLL_Notas.lista_nota_balancete74;
            Cl_82_nota_balancoBindingSource.DataSource = BLL.Contabilidade.BLL_Notas.lista_nota_balancete82;

            // The second group uses the same one-list-per-binding-source pattern, for sub-numbered
            // notes and the notes numbered from 25 to 35.
            Cl_10_2_nota_balancoBindingSource.DataSource = BLL.Contabilidade.BLL_Notas.lista_nota_balancete10_2;
            Cl_10_3_nota_balancoBindingSource.DataSource = BLL.Contabilidade.BLL_Notas.lista_nota_balancete10_3;
            Cl_11_1_nota_balancoBindingSource.DataSource = BLL.Contabilidade.BLL_Notas.lista_nota_balancete11_1;
            Cl_12_1_nota_balancoBindingSource.DataSource = BLL.Contabilidade.BLL_Notas.lista_nota_balancete12_1;
            Cl_13_1_nota_balancoBindingSource.DataSource = BLL.Contabilidade.BLL_Notas.lista_nota_balancete13_1;
            Cl_14_1_nota_balancoBindingSource.DataSource = BLL.Contabilidade.BLL_Notas.lista_nota_balancete14_1;
            Cl_15_1_nota_balancoBindingSource.DataSource = BLL.Contabilidade.BLL_Notas.lista_nota_balancete15_1;
            Cl_15_2_nota_balancoBindingSource.DataSource = BLL.Contabilidade.BLL_Notas.lista_nota_balancete15_2;
            Cl_18_1_nota_balancoBindingSource.DataSource = BLL.Contabilidade.BLL_Notas.lista_nota_balancete18_1;
            Cl_22_1_nota_balancoBindingSource.DataSource = BLL.Contabilidade.BLL_Notas.lista_nota_balancete22_1;
            Cl_25_nota_balancoBindingSource.DataSource = BLL.Contabilidade.BLL_Notas.lista_nota_balancete25;
            Cl_26_nota_balancoBindingSource.DataSource = BLL.Contabilidade.BLL_Notas.lista_nota_balancete26;
            Cl_28_nota_balancoBindingSource.DataSource = BLL.Contabilidade.BLL_Notas.lista_nota_balancete28;
            Cl_31_nota_balancoBindingSource.DataSource = BLL.Contabilidade.BLL_Notas.lista_nota_balancete31;
            Cl_34_nota_balancoBindingSource.DataSource = BLL.Contabilidade.BLL_Notas.lista_nota_balancete34;
            Cl_17_1_nota_balancoBindingSource.DataSource = BLL.Contabilidade.BLL_Notas.lista_nota_balancete17_1;
            Cl_20_1_nota_balancoBindingSource.DataSource = BLL.Contabilidade.BLL_Notas.lista_nota_balancete20_1;
            Cl_21_1_nota_balancoBindingSource.DataSource = BLL.Contabilidade.BLL_Notas.lista_nota_balancete21_1;
            Cl_23_1_nota_balancoBindingSource.DataSource = BLL.Contabilidade.BLL_Notas.lista_nota_balancete23_1;
            Cl_24_1_nota_balancoBindingSource.DataSource = BLL.Contabilidade.BLL_Notas.lista_nota_balancete24_1;
            Cl_27_nota_balancoBindingSource.DataSource = BLL.Contabilidade.BLL_Notas.lista_nota_balancete27;
            Cl_29_nota_balancoBindingSource.DataSource = BLL.Contabilidade.BLL_Notas.lista_nota_balancete29;
            Cl_30_nota_balancoBindingSource.DataSource = BLL.Contabilidade.BLL_Notas.lista_nota_balancete30;
            Cl_32_nota_balancoBindingSource.DataSource = BLL.Contabilidade.BLL_Notas.lista_nota_balancete32;
            Cl_33_nota_balancoBindingSource.DataSource = BLL.Contabilidade.BLL_Notas.lista_nota_balancete33;
            Cl_35_nota_balancoBindingSource.DataSource = BLL.Contabilidade.BLL_Notas.lista_nota_balancete35;
            // The print layout shows the report as paginated pages, and the zoom is fixed at 100
            // percent instead of fitting the window.
            reportViewer1.SetDisplayMode(DisplayMode.PrintLayout);
            reportViewer1.ZoomMode = ZoomMode.Percent;
            reportViewer1.ZoomPercent = 100;

            // This lets the report load images that it references from outside its own definition.
            reportViewer1.LocalReport.EnableExternalImages = true;

            // The parameters are set last, just before the refresh, so the single render uses both
            // the bound data and the year values.
            reportViewer1.LocalReport.SetParameters(param);
            // This processes the report with the current data sources and parameters. Without it,
            // the viewer would not show the newly bound data.
            reportViewer1.RefreshReport();



        }
    }
}
