/*
 * Prints a kitchen order slip for one cart item on each active printer. ImprimirProdutoCozinha
 * reads the company data and the order lines from BLL_DOCUMENTOS_COMERCIAIS, fills a
 * ReporteProdutoCozinha and hands it to PorMarcaDeAgua. PorMarcaDeAgua stamps a training
 * watermark, renders the document into the viewer and prints one copy per row of active printers.
 * The printer for each copy is passed through the Empressora field, which the StartPrint handler
 * copies into the print settings, so the field has to be set before each Print call.
 */
using BLL.Comercial.Realtorios;
using BLL.Configuracoes;
using BLL.Suporte;
using DevExpress.Printing.Core.Native;
using DevExpress.XtraEditors;
using DevExpress.XtraPrinting;
using Brariro.CONTEXTO.Venda;
using Brariro.Restaurante.Relatorio;
using Brariro.WhatsAPP;
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Drawing.Printing;
using System.Drawing.Text;

namespace Brariro.Restaurante
{
    public class frmImprimirRest : DevExpress.XtraEditors.XtraForm
    {
        public frmImprimirRest()
        {
            InitializeComponent();
            CL_TraduzirForm.RenameComponents(this);
        }
        /// <summary>
        /// Name of the printer for the copy being printed; the loop in PorMarcaDeAgua writes it and
        /// PrintingSystem_StartPrint reads it when that copy starts.
        /// </summary>
        String Empressora = "";
        public int ID_PRODUTO;

        BLL_DOCUMENTOS_COMERCIAIS documentosComerciais = new BLL_DOCUMENTOS_COMERCIAIS();
        BLL_Impressora bllEmpresso = new BLL_Impressora();

        private DevExpress.XtraPrinting.Preview.PreviewBar previewBar1;
        private DevExpress.XtraPrinting.Preview.PreviewBar previewBar3;
        private DevExpress.XtraPrinting.Preview.DocumentViewer documentViewer1;
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Builds the kitchen slip for one cart item and prints it on every active printer. Any
        /// exception is passed on to the caller, so a slip that was not printed is reported.
        /// </summary>
        public void ImprimirProdutoCozinha(String tipoDocumento,string dataHoraDocumento, string numeroProcesso,int _ID_PRODUTO ,int ID_CARRINHO)
        {
            try
            {
   
                String verificacao = "Processado por programa validado nº 77/AGT/2019 Software Exemplar";
                DataTable tabelEmpresa = documentosComerciais.DadosEmpresa();



                // The tipoDocumento argument is replaced here, so every slip carries this fixed
                // title whatever the caller passes.
                tipoDocumento = "Pedidos Cozinha";
 

                //****************BUSCAR PRODUTO POR ID_PRODUTOS
                DataTable produto = documentosComerciais.BuscarPedidosCozinha(_ID_PRODUTO,ID_CARRINHO);
                

                ReporteProdutoCozinha report = new ReporteProdutoCozinha();

                foreach (DevExpress.XtraReports.Parameters.Parameter parameter in report.Parameters)
                {
                    parameter.Visible = false; // Oculta a caixa de parâmetros
                }
                // Only the first row of the company table is used, so that table needs at least
                // one row. The address is joined from city, street and building, e.g. A, B and C
                // give "A,  Rua:B, Edificio: C".
                report.BuscarDados(verificacao, tabelEmpresa.Rows[0]["DESCRICAO"].ToString(), tabelEmpresa.Rows[0]["NIF"].ToString(),
                    tabelEmpresa.Rows[0]["CIDADE"].ToString() + ",  Rua:" + tabelEmpresa.Rows[0]["RUA"].ToString() + ", Edificio: " + tabelEmpresa.Rows[0]["EDIFICIO"].ToString() + "", tipoDocumento, produto,
                    numeroProcesso, "Mes");



                PorMarcaDeAgua(report);
            }
            catch (Exception)
            {
                throw;
            }

        }
        /// <summary>
        /// Runs as each print job starts and sends that job to whatever printer name Empressora
        /// holds at that moment.
        /// </summary>
        private void PrintingSystem_StartPrint(object sender, PrintDocumentEventArgs e)
        {
            e.PrintDocument.PrinterSettings.PrinterName = Empressora;
        }
        public void PorMarcaDeAgua(DevExpress.XtraReports.UI.XtraReport report)
        {
            // Configurar a marca d'água
            DevExpress.XtraPrinting.Drawing.Watermark watermark = new DevExpress.XtraPrinting.Drawing.Watermark();
            watermark.Text = "DOCUMENTO EMITIDO PARA FINS DE FORMAÇÃO";
            watermark.TextDirection = DevExpress.XtraPrinting.Drawing.DirectionMode.ForwardDiagonal; // Diagonal
            watermark.ForeColor = Color.Black;
            watermark.TextTransparency = 200; // Maior transparência
            watermark.ShowBehind = false; // Coloca a marca d'água na frente dos dados do documento
            watermark.PageRange = "1,3-5"; // Aplica às páginas 1, 3, 4 e 5

            // Aplicar a marca d'água ao relatório
            report.Watermark.CopyFrom(watermark);
            // Gerar o documento
            documentViewer1.DocumentSource = report;
            // The pages are built here, before any printing, and the viewer shows the same report
            // object that is then printed.
            report.CreateDocument();

            //****listar todas as impressoras activas
            DataTable tabelEmpressora = bllEmpresso.ListarEmpressoraActivas();

            // One copy per active printer, named by the _DESCRICAO column; with no rows the report
            // is only shown in the viewer, nothing is printed and no error is raised.
            for (int y = 0; y < tabelEmpressora.Rows.Count; y++)
            {
                Empressora = tabelEmpressora.Rows[y]["_DESCRICAO"].ToString();
                documentViewer1.PrintingSystem.StartPrint += new PrintDocumentEventHandler(PrintingSystem_StartPrint);
   
                // The target printer is not set by this argument but by PrintingSystem_StartPrint,
                // from the Empressora value assigned just above.
                report.Print("");
            }
        }


        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds the document viewer, docked to fill the whole form, which PorMarcaDeAgua uses to
        /// show the rendered report.
        /// </summary>
        private void InitializeComponent()
        {
            this.previewBar1 = new DevExpress.XtraPrinting.Preview.PreviewBar();
            this.previewBar3 = new DevExpress.XtraPrinting.Preview.PreviewBar();
            this.documentViewer1 = new DevExpress.XtraPrinting.Preview.DocumentViewer();
            this.SuspendLayout();
            // 
            // previewBar1
            // 
            this.previewBar1.BarName = "Toolbar";
            this.previewBar1.DockCol = 0;
            this.previewBar1.DockRow = 1;
            this.previewBar1.DockStyle = DevExpress.XtraBars.BarDockStyle.Top;
            this.previewBar1.Text = "Toolbar";
            // 
            // previewBar3
            // 
            this.previewBar3.BarName = "Main Menu";
            this.previewBar3.DockCol = 0;
            this.previewBar3.DockRow = 0;
            this.previewBar3.DockStyle = DevExpress.XtraBars.BarDockStyle.Top;
            this.previewBar3.OptionsBar.MultiLine = true;
            this.previewBar3.OptionsBar.UseWholeRow = true;
            this.previewBar3.Text = "Main Menu";
            // 
            // documentViewer1
            // 
            this.documentViewer1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.documentViewer1.IsMetric = true;
            this.documentViewer1.Location = new System.Drawing.Point(0, 0);
            this.documentViewer1.Name = "documentViewer1";
            this.documentViewer1.Size = new System.Drawing.Size(866, 726);
            this.documentViewer1.TabIndex = 0;

            // 
            // frmImprimirRest
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 16F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(866, 726);
            this.Controls.Add(this.documentViewer1);
            this.Name = "frmImprimirRest";
            this.Text = "frmImprimirRest";
            this.ResumeLayout(false);
        }
    }
}
