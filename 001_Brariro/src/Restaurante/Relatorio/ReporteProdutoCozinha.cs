/*
 * Builds a printable kitchen product report on the DevExpress reporting library. The caller first
 * constructs the report, then calls BuscarDados, which fills seven string parameters and swaps the
 * data source for a DataTable. When the document is generated, labels in the header and bottom
 * margin read those parameters through "?name" expressions, and the detail band prints one table
 * row per data row.
 */
using DevExpress.XtraReports.UI;
using System;
using MODEL.Restaurante.Relatorio;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Windows.Forms;

namespace Brariro.Restaurante.Relatorio
{
    /// <summary>
    /// The layout is designed at fixed coordinates. The header, detail and column tables are all
    /// 749.8331 units wide, so changing one width means changing the others.
    /// </summary>
    public class ReporteProdutoCozinha : DevExpress.XtraReports.UI.XtraReport
    {
        private DevExpress.XtraReports.UI.TopMarginBand TopMargin;
        private DevExpress.XtraReports.UI.BottomMarginBand BottomMargin;
        private DevExpress.XtraReports.UI.DetailBand Detail;
        private DevExpress.XtraReports.UI.ReportHeaderBand ReportHeader;
        private DevExpress.XtraReports.UI.XRRichText xrRichText2;
        private DevExpress.XtraReports.UI.XRRichText xrRichText1;
        private DevExpress.XtraReports.UI.XRLabel xrLabel6;
        private DevExpress.XtraReports.UI.XRLabel xrLabel5;
        private DevExpress.XtraReports.UI.XRLabel xrLabel1;
        private DevExpress.XtraReports.UI.XRLabel xrLabel11;
        private DevExpress.XtraReports.UI.XRLabel xrLabel3;
        private DevExpress.XtraReports.UI.XRLabel xrLabel19;
        private DevExpress.XtraReports.UI.XRLabel xrLabel4;
        private DevExpress.XtraReports.UI.XRLabel xrLabel2;
        private DevExpress.XtraReports.UI.XRPageInfo xrPageInfo1;
        private DevExpress.XtraReports.UI.XRPictureBox xrPictureBox1;
        private DevExpress.XtraReports.UI.XRLine xrLine3;
        private DevExpress.XtraReports.UI.XRTable xrTable1;
        private DevExpress.XtraReports.UI.XRTableRow xrTableRow1;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell8;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell9;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell10;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell11;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell12;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell13;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell14;
        /// <summary>
        /// Each parameter reaches the page only through a label expression that uses its Name, for
        /// example "?mes". Renaming one without its binding leaves that label empty.
        /// </summary>
        private DevExpress.XtraReports.Parameters.Parameter TipoDocumento;
        private DevExpress.XtraReports.Parameters.Parameter dataHora;
        private DevExpress.XtraReports.Parameters.Parameter NomeEmpresa;
        private DevExpress.XtraReports.Parameters.Parameter NifEmpresa;
        private DevExpress.XtraReports.Parameters.Parameter EnderecoEmpresa;
        private DevExpress.XtraReports.Parameters.Parameter mes;
        /// <summary>
        /// At design time this is typed to DTO_Produto, and BuscarDados replaces it with a
        /// DataTable. That table needs columns named Produto, Quantidade, Mesa and Observacao,
        /// because the detail cells bind to those names.
        /// </summary>
        private DevExpress.DataAccess.ObjectBinding.ObjectDataSource objectDataSource1;
        private DevExpress.XtraReports.UI.XRTable xrTable2;
        private DevExpress.XtraReports.UI.XRTableRow xrTableRow2;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell6;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell7;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell15;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell16;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell17;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell18;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell19;
        /// <summary>
        /// This parameter is printed right-aligned by xrLabel9 in the bottom margin, not in the
        /// header.
        /// </summary>
        private DevExpress.XtraReports.Parameters.Parameter has;
        private DevExpress.XtraReports.UI.XRLabel xrLabel9;
        private System.ComponentModel.IContainer components = null;

        // Construtor
        public ReporteProdutoCozinha()
        {
            // This must run before BuscarDados, which writes to the parameters and the data source
            // created here.
            InitializeComponent();
        }

        // Método para buscar dados e passar para o relatório
        public void BuscarDados(
            string hasDocumento,
            string nomeEmpresa,
            string NiEmpresa,
            string enderecoEmpresa,
            string TipoDocume,
            DataTable DtProduto,
            string datahoraCompleta,
            string nomemes)
        {
            // Atualiza os parâmetros do relatório
            NomeEmpresa.Value = nomeEmpresa; // Nome da empresa
            // Bindings read these values while the document is being built, so set them before
            // generating or showing it.
            NifEmpresa.Value = NiEmpresa; // NIF da empresa
            EnderecoEmpresa.Value = enderecoEmpresa; // Endereço da empresa
            TipoDocumento.Value = TipoDocume; // Tipo de documento
            has.Value = hasDocumento; // hasDocumento
            dataHora.Value = datahoraCompleta; // Data e hora
            mes.Value = nomemes; // Mês

            // Atualiza a fonte de dados do ObjectDataSource
            objectDataSource1.DataSource = DtProduto;
        }


        // Método para liberar recursos
        protected override void Dispose(bool disposing)
        {
            // The objectDataSource1 instance was created inside components, so disposing the
            // container also releases it.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
        /// <summary>
        /// The header band is 172 units tall, and the column-title table fills its last 15 units,
        /// from 157 to 172. Detail cells use matching weights so each value sits under its title.
        /// Static texts such as "Curso" are replaced by the bindings at print time. The page label
        /// renders "página{0}/{1}" as, for example, página2/5.
        /// </summary>
        private void InitializeComponent()
        {
            components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ReporteProdutoCozinha));
            TopMargin = new DevExpress.XtraReports.UI.TopMarginBand();
            BottomMargin = new DevExpress.XtraReports.UI.BottomMarginBand();
            Detail = new DevExpress.XtraReports.UI.DetailBand();
            ReportHeader = new DevExpress.XtraReports.UI.ReportHeaderBand();
            xrRichText2 = new DevExpress.XtraReports.UI.XRRichText();
            xrRichText1 = new DevExpress.XtraReports.UI.XRRichText();
            xrLabel6 = new DevExpress.XtraReports.UI.XRLabel();
            xrLabel5 = new DevExpress.XtraReports.UI.XRLabel();
            xrLabel1 = new DevExpress.XtraReports.UI.XRLabel();
            xrLabel11 = new DevExpress.XtraReports.UI.XRLabel();
            xrLabel3 = new DevExpress.XtraReports.UI.XRLabel();
            xrLabel19 = new DevExpress.XtraReports.UI.XRLabel();
            xrLabel4 = new DevExpress.XtraReports.UI.XRLabel();
            xrLabel2 = new DevExpress.XtraReports.UI.XRLabel();
            xrPageInfo1 = new DevExpress.XtraReports.UI.XRPageInfo();
            xrPictureBox1 = new DevExpress.XtraReports.UI.XRPictureBox();
            xrLine3 = new DevExpress.XtraReports.UI.XRLine();
            xrTable1 = new DevExpress.XtraReports.UI.XRTable();
            xrTableRow1 = new DevExpress.XtraReports.UI.XRTableRow();
            xrTableCell8 = new DevExpress.XtraReports.UI.XRTableCell();
            xrTableCell9 = new DevExpress.XtraReports.UI.XRTableCell();
            xrTableCell10 = new DevExpress.XtraReports.UI.XRTableCell();
            xrTableCell11 = new DevExpress.XtraReports.UI.XRTableCell();
            xrTableCell12 = new DevExpress.XtraReports.UI.XRTableCell();
            xrTableCell13 = new DevExpress.XtraReports.UI.XRTableCell();
            xrTableCell14 = new DevExpress.XtraReports.UI.XRTableCell();
            TipoDocumento = new DevExpress.XtraReports.Parameters.Parameter();
            dataHora = new DevExpress.XtraReports.Parameters.Parameter();
            NomeEmpresa = new DevExpress.XtraReports.Parameters.Parameter();
            NifEmpresa = new DevExpress.XtraReports.Parameters.Parameter();
            EnderecoEmpresa = new DevExpress.XtraReports.Parameters.Parameter();
            mes = new DevExpress.XtraReports.Parameters.Parameter();
            objectDataSource1 = new DevExpress.DataAccess.ObjectBinding.ObjectDataSource(components);
            xrTable2 = new DevExpress.XtraReports.UI.XRTable();
            xrTableRow2 = new DevExpress.XtraReports.UI.XRTableRow();
            xrTableCell6 = new DevExpress.XtraReports.UI.XRTableCell();
            xrTableCell7 = new DevExpress.XtraReports.UI.XRTableCell();
            xrTableCell15 = new DevExpress.XtraReports.UI.XRTableCell();
            xrTableCell16 = new DevExpress.XtraReports.UI.XRTableCell();
            xrTableCell17 = new DevExpress.XtraReports.UI.XRTableCell();
            xrTableCell18 = new DevExpress.XtraReports.UI.XRTableCell();
            xrTableCell19 = new DevExpress.XtraReports.UI.XRTableCell();
            has = new DevExpress.XtraReports.Parameters.Parameter();
            xrLabel9 = new DevExpress.XtraReports.UI.XRLabel();
            ((System.ComponentModel.ISupportInitialize)xrRichText2).BeginInit();
            ((System.ComponentModel.ISupportInitialize)xrRichText1).BeginInit();
            ((System.ComponentModel.ISupportInitialize)xrTable1).BeginInit();
            ((System.ComponentModel.ISupportInitialize)objectDataSource1).BeginInit();
            ((System.ComponentModel.ISupportInitialize)xrTable2).BeginInit();
            ((System.ComponentModel.ISupportInitialize)this).BeginInit();
            // 
            // TopMargin
            // 
            TopMargin.Name = "TopMargin";
            // 
            // BottomMargin
            // 
            BottomMargin.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] { xrLabel9 });
            BottomMargin.HeightF = 323F;
            BottomMargin.Name = "BottomMargin";
            // 
            // Detail
            // 
            Detail.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] { xrTable2 });
            Detail.Name = "Detail";
            // 
            // ReportHeader
            // 
            ReportHeader.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] { xrRichText2, xrRichText1, xrLabel6, xrLabel5, xrLabel1, xrLabel11, xrLabel3, xrLabel19, xrLabel4, xrLabel2, xrPageInfo1, xrPictureBox1, xrLine3, xrTable1 });
            ReportHeader.HeightF = 172.0001F;
            ReportHeader.Name = "ReportHeader";
            // 
            // xrRichText2
            // 
            xrRichText2.BorderDashStyle = DevExpress.XtraPrinting.BorderDashStyle.Double;
            xrRichText2.Borders = DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Top | DevExpress.XtraPrinting.BorderSide.Bottom;
            xrRichText2.BorderWidth = 2F;
            xrRichText2.Font = new DevExpress.Drawing.DXFont("Arial", 9.75F);
            xrRichText2.LocationFloat = new DevExpress.Utils.PointFloat(1.16687F, 123.1667F);
            xrRichText2.Name = "xrRichText2";
            xrRichText2.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            xrRichText2.SerializableRtfString = resources.GetString("xrRichText2.SerializableRtfString");
            xrRichText2.SizeF = new System.Drawing.SizeF(25.00006F, 27.5F);
            xrRichText2.StylePriority.UseBorderDashStyle = false;
            xrRichText2.StylePriority.UseBorders = false;
            xrRichText2.StylePriority.UseBorderWidth = false;
            // 
            // xrRichText1
            // 
            xrRichText1.BorderDashStyle = DevExpress.XtraPrinting.BorderDashStyle.Double;
            xrRichText1.Borders = DevExpress.XtraPrinting.BorderSide.Top | DevExpress.XtraPrinting.BorderSide.Right | DevExpress.XtraPrinting.BorderSide.Bottom;
            xrRichText1.BorderWidth = 2F;
            xrRichText1.Font = new DevExpress.Drawing.DXFont("Arial", 9.75F);
            xrRichText1.LocationFloat = new DevExpress.Utils.PointFloat(146.7332F, 123.1667F);
            xrRichText1.Name = "xrRichText1";
            xrRichText1.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            xrRichText1.SerializableRtfString = resources.GetString("xrRichText1.SerializableRtfString");
            xrRichText1.SizeF = new System.Drawing.SizeF(25.00003F, 27.5F);
            xrRichText1.StylePriority.UseBorderDashStyle = false;
            xrRichText1.StylePriority.UseBorders = false;
            xrRichText1.StylePriority.UseBorderWidth = false;
            // 
            // xrLabel6
            // 
            xrLabel6.ExpressionBindings.AddRange(new DevExpress.XtraReports.UI.ExpressionBinding[] { new DevExpress.XtraReports.UI.ExpressionBinding("BeforePrint", "Text", "?mes") });
            xrLabel6.LocationFloat = new DevExpress.Utils.PointFloat(56.66661F, 125.1667F);
            xrLabel6.Multiline = true;
            xrLabel6.Name = "xrLabel6";
            xrLabel6.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            xrLabel6.SizeF = new System.Drawing.SizeF(115.0666F, 20.5F);
            xrLabel6.StylePriority.UseTextAlignment = false;
            xrLabel6.Text = "xrLabel6";
            xrLabel6.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopLeft;
            // 
            // xrLabel5
            // 
            xrLabel5.Font = new DevExpress.Drawing.DXFont("Arial", 9.75F, DevExpress.Drawing.DXFontStyle.Bold);
            xrLabel5.LocationFloat = new DevExpress.Utils.PointFloat(20.16698F, 125.1667F);
            xrLabel5.Multiline = true;
            xrLabel5.Name = "xrLabel5";
            xrLabel5.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            xrLabel5.SizeF = new System.Drawing.SizeF(36.49963F, 20.49998F);
            xrLabel5.StylePriority.UseFont = false;
            xrLabel5.Text = "Mês:";
            // 
            // xrLabel1
            // 
            xrLabel1.LocationFloat = new DevExpress.Utils.PointFloat(0F, 82.16666F);
            xrLabel1.Multiline = true;
            xrLabel1.Name = "xrLabel1";
            xrLabel1.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            xrLabel1.SizeF = new System.Drawing.SizeF(100F, 13F);
            xrLabel1.Text = "Contribuinte Nº: ";
            // 
            // xrLabel11
            // 
            xrLabel11.ExpressionBindings.AddRange(new DevExpress.XtraReports.UI.ExpressionBinding[] { new DevExpress.XtraReports.UI.ExpressionBinding("BeforePrint", "Text", "?dataHora") });
            xrLabel11.LocationFloat = new DevExpress.Utils.PointFloat(268.8969F, 49.5F);
            xrLabel11.Multiline = true;
            xrLabel11.Name = "xrLabel11";
            xrLabel11.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            xrLabel11.SizeF = new System.Drawing.SizeF(479.9364F, 23.00001F);
            xrLabel11.StylePriority.UseTextAlignment = false;
            xrLabel11.Text = "xrLabel11";
            xrLabel11.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopRight;
            // 
            // xrLabel3
            // 
            xrLabel3.ExpressionBindings.AddRange(new DevExpress.XtraReports.UI.ExpressionBinding[] { new DevExpress.XtraReports.UI.ExpressionBinding("BeforePrint", "Text", "?NifEmpresa") });
            xrLabel3.LocationFloat = new DevExpress.Utils.PointFloat(100F, 82.16666F);
            xrLabel3.Multiline = true;
            xrLabel3.Name = "xrLabel3";
            xrLabel3.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            xrLabel3.SizeF = new System.Drawing.SizeF(150.8333F, 13F);
            xrLabel3.Text = "Contribuinte Nº: ";
            // 
            // xrLabel19
            // 
            xrLabel19.ExpressionBindings.AddRange(new DevExpress.XtraReports.UI.ExpressionBinding[] { new DevExpress.XtraReports.UI.ExpressionBinding("BeforePrint", "Text", "?TipoDocumento") });
            xrLabel19.Font = new DevExpress.Drawing.DXFont("Arial", 12F, DevExpress.Drawing.DXFontStyle.Bold);
            xrLabel19.LocationFloat = new DevExpress.Utils.PointFloat(129.7302F, 2.500026F);
            xrLabel19.Multiline = true;
            xrLabel19.Name = "xrLabel19";
            xrLabel19.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            xrLabel19.SizeF = new System.Drawing.SizeF(619.1031F, 23.16671F);
            xrLabel19.StylePriority.UseFont = false;
            xrLabel19.StylePriority.UseTextAlignment = false;
            xrLabel19.Text = "xrLabel19";
            xrLabel19.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopRight;
            // 
            // xrLabel4
            // 
            xrLabel4.ExpressionBindings.AddRange(new DevExpress.XtraReports.UI.ExpressionBinding[] { new DevExpress.XtraReports.UI.ExpressionBinding("BeforePrint", "Text", "?EnderecoEmpresa") });
            xrLabel4.LocationFloat = new DevExpress.Utils.PointFloat(0F, 105.1667F);
            xrLabel4.Multiline = true;
            xrLabel4.Name = "xrLabel4";
            xrLabel4.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            xrLabel4.SizeF = new System.Drawing.SizeF(375F, 17.99998F);
            xrLabel4.Text = "xrLabel4";
            // 
            // xrLabel2
            // 
            xrLabel2.ExpressionBindings.AddRange(new DevExpress.XtraReports.UI.ExpressionBinding[] { new DevExpress.XtraReports.UI.ExpressionBinding("BeforePrint", "Text", "?NomeEmpresa") });
            xrLabel2.Font = new DevExpress.Drawing.DXFont("Arial", 10F);
            xrLabel2.LocationFloat = new DevExpress.Utils.PointFloat(0F, 70F);
            xrLabel2.Multiline = true;
            xrLabel2.Name = "xrLabel2";
            xrLabel2.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            xrLabel2.SizeF = new System.Drawing.SizeF(305.8333F, 12.16667F);
            xrLabel2.StylePriority.UseFont = false;
            xrLabel2.Text = "xrLabel1";
            // 
            // xrPageInfo1
            // 
            xrPageInfo1.LocationFloat = new DevExpress.Utils.PointFloat(582.8336F, 25.66671F);
            xrPageInfo1.Name = "xrPageInfo1";
            xrPageInfo1.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            xrPageInfo1.SizeF = new System.Drawing.SizeF(165.9999F, 23.83331F);
            xrPageInfo1.StylePriority.UseTextAlignment = false;
            xrPageInfo1.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopRight;
            xrPageInfo1.TextFormatString = "página{0}/{1}";
            // 
            // xrPictureBox1
            // 
            xrPictureBox1.ImageSource = new DevExpress.XtraPrinting.Drawing.ImageSource("img", resources.GetString("xrPictureBox1.ImageSource"));
            xrPictureBox1.LocationFloat = new DevExpress.Utils.PointFloat(0.833334F, 0F);
            xrPictureBox1.Name = "xrPictureBox1";
            xrPictureBox1.SizeF = new System.Drawing.SizeF(118.3333F, 70F);
            xrPictureBox1.Sizing = DevExpress.XtraPrinting.ImageSizeMode.StretchImage;
            // 
            // xrLine3
            // 
            xrLine3.LineWidth = 2;
            xrLine3.LocationFloat = new DevExpress.Utils.PointFloat(1.16687F, 150.6667F);
            xrLine3.Name = "xrLine3";
            xrLine3.SizeF = new System.Drawing.SizeF(749.8331F, 6.333328F);
            // 
            // xrTable1
            // 
            xrTable1.BackColor = System.Drawing.Color.Gainsboro;
            xrTable1.Font = new DevExpress.Drawing.DXFont("Arial", 9F, DevExpress.Drawing.DXFontStyle.Bold);
            xrTable1.LocationFloat = new DevExpress.Utils.PointFloat(1.166891F, 157.0001F);
            xrTable1.Name = "xrTable1";
            xrTable1.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 96F);
            xrTable1.Rows.AddRange(new DevExpress.XtraReports.UI.XRTableRow[] { xrTableRow1 });
            xrTable1.SizeF = new System.Drawing.SizeF(749.8331F, 15F);
            xrTable1.StylePriority.UseBackColor = false;
            xrTable1.StylePriority.UseFont = false;
            // 
            // xrTableRow1
            // 
            xrTableRow1.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] { xrTableCell8, xrTableCell9, xrTableCell10, xrTableCell11, xrTableCell12, xrTableCell13, xrTableCell14 });
            xrTableRow1.Name = "xrTableRow1";
            xrTableRow1.Weight = 1D;
            // 
            // xrTableCell8
            // 
            xrTableCell8.Font = new DevExpress.Drawing.DXFont("Arial", 9F, DevExpress.Drawing.DXFontStyle.Bold);
            xrTableCell8.Multiline = true;
            xrTableCell8.Name = "xrTableCell8";
            xrTableCell8.StylePriority.UseFont = false;
            xrTableCell8.StylePriority.UseTextAlignment = false;
            xrTableCell8.Text = "Produto";
            xrTableCell8.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopLeft;
            xrTableCell8.Weight = 1.120346016089231D;
            // 
            // xrTableCell9
            // 
            xrTableCell9.Font = new DevExpress.Drawing.DXFont("Arial", 9F, DevExpress.Drawing.DXFontStyle.Bold);
            xrTableCell9.Multiline = true;
            xrTableCell9.Name = "xrTableCell9";
            xrTableCell9.StylePriority.UseFont = false;
            xrTableCell9.Weight = 0.17096159255781523D;
            // 
            // xrTableCell10
            // 
            xrTableCell10.Font = new DevExpress.Drawing.DXFont("Arial", 9F, DevExpress.Drawing.DXFontStyle.Bold);
            xrTableCell10.Multiline = true;
            xrTableCell10.Name = "xrTableCell10";
            xrTableCell10.StylePriority.UseFont = false;
            xrTableCell10.StylePriority.UseTextAlignment = false;
            xrTableCell10.Text = "Quantidade";
            xrTableCell10.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopCenter;
            xrTableCell10.Weight = 1.0243358828469162D;
            // 
            // xrTableCell11
            // 
            xrTableCell11.Font = new DevExpress.Drawing.DXFont("Arial", 9F, DevExpress.Drawing.DXFontStyle.Bold);
            xrTableCell11.Multiline = true;
            xrTableCell11.Name = "xrTableCell11";
            xrTableCell11.StylePriority.UseFont = false;
            xrTableCell11.Weight = 0.16331926527719354D;
            // 
            // xrTableCell12
            // 
            xrTableCell12.Font = new DevExpress.Drawing.DXFont("Arial", 9F, DevExpress.Drawing.DXFontStyle.Bold);
            xrTableCell12.Multiline = true;
            xrTableCell12.Name = "xrTableCell12";
            xrTableCell12.StylePriority.UseFont = false;
            xrTableCell12.StylePriority.UseTextAlignment = false;
            xrTableCell12.Text = "Mesa";
            xrTableCell12.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopCenter;
            xrTableCell12.Weight = 1.8395827028912988D;
            // 
            // xrTableCell13
            // 
            xrTableCell13.Font = new DevExpress.Drawing.DXFont("Arial", 9F, DevExpress.Drawing.DXFontStyle.Bold);
            xrTableCell13.Multiline = true;
            xrTableCell13.Name = "xrTableCell13";
            xrTableCell13.StylePriority.UseFont = false;
            xrTableCell13.StylePriority.UseTextAlignment = false;
            xrTableCell13.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopRight;
            xrTableCell13.Weight = 0.23238555787419468D;
            // 
            // xrTableCell14
            // 
            xrTableCell14.Font = new DevExpress.Drawing.DXFont("Arial", 9F, DevExpress.Drawing.DXFontStyle.Bold);
            xrTableCell14.Multiline = true;
            xrTableCell14.Name = "xrTableCell14";
            xrTableCell14.StylePriority.UseFont = false;
            xrTableCell14.StylePriority.UseTextAlignment = false;
            xrTableCell14.Text = "Observação";
            xrTableCell14.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopRight;
            xrTableCell14.Weight = 2.146816430347305D;
            // 
            // TipoDocumento
            // 
            TipoDocumento.Description = "TipoDocumento";
            TipoDocumento.Name = "TipoDocumento";
            // 
            // dataHora
            // 
            dataHora.Description = "dataHora";
            dataHora.Name = "dataHora";
            // 
            // NomeEmpresa
            // 
            NomeEmpresa.Description = "NomeEmpresa";
            NomeEmpresa.Name = "NomeEmpresa";
            // 
            // NifEmpresa
            // 
            NifEmpresa.Description = "NifEmpresa";
            NifEmpresa.Name = "NifEmpresa";
            // 
            // EnderecoEmpresa
            // 
            EnderecoEmpresa.Description = "EnderecoEmpresa";
            EnderecoEmpresa.Name = "EnderecoEmpresa";
            // 
            // mes
            // 
            mes.Description = "mes";
            mes.Name = "mes";
            // 
            // objectDataSource1
            // 
            objectDataSource1.DataSource = typeof(MODEL.Restaurante.Relatorio.DTO_Produto);
            objectDataSource1.Name = "objectDataSource1";
            // 
            // xrTable2
            // 
            xrTable2.BackColor = System.Drawing.Color.Transparent;
            xrTable2.Font = new DevExpress.Drawing.DXFont("Arial", 9F, DevExpress.Drawing.DXFontStyle.Bold);
            xrTable2.LocationFloat = new DevExpress.Utils.PointFloat(1.166891F, 0F);
            xrTable2.Name = "xrTable2";
            xrTable2.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 96F);
            xrTable2.Rows.AddRange(new DevExpress.XtraReports.UI.XRTableRow[] { xrTableRow2 });
            xrTable2.SizeF = new System.Drawing.SizeF(749.8331F, 15F);
            xrTable2.StylePriority.UseBackColor = false;
            xrTable2.StylePriority.UseFont = false;
            // 
            // xrTableRow2
            // 
            xrTableRow2.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] { xrTableCell6, xrTableCell7, xrTableCell15, xrTableCell16, xrTableCell17, xrTableCell18, xrTableCell19 });
            xrTableRow2.Name = "xrTableRow2";
            xrTableRow2.Weight = 1D;
            // 
            // xrTableCell6
            // 
            xrTableCell6.BorderColor = System.Drawing.Color.Gray;
            xrTableCell6.Borders = DevExpress.XtraPrinting.BorderSide.Top;
            xrTableCell6.ExpressionBindings.AddRange(new DevExpress.XtraReports.UI.ExpressionBinding[] { new DevExpress.XtraReports.UI.ExpressionBinding("BeforePrint", "Text", "[Produto]") });
            xrTableCell6.Font = new DevExpress.Drawing.DXFont("Arial", 9F);
            xrTableCell6.Multiline = true;
            xrTableCell6.Name = "xrTableCell6";
            xrTableCell6.StylePriority.UseBorderColor = false;
            xrTableCell6.StylePriority.UseBorders = false;
            xrTableCell6.StylePriority.UseFont = false;
            xrTableCell6.StylePriority.UseTextAlignment = false;
            xrTableCell6.Text = "Curso";
            xrTableCell6.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopLeft;
            xrTableCell6.Weight = 1.120346016089231D;
            // 
            // xrTableCell7
            // 
            xrTableCell7.Font = new DevExpress.Drawing.DXFont("Arial", 9F, DevExpress.Drawing.DXFontStyle.Bold);
            xrTableCell7.Multiline = true;
            xrTableCell7.Name = "xrTableCell7";
            xrTableCell7.StylePriority.UseFont = false;
            xrTableCell7.Weight = 0.17096159255781523D;
            // 
            // xrTableCell15
            // 
            xrTableCell15.BorderColor = System.Drawing.Color.Gray;
            xrTableCell15.Borders = DevExpress.XtraPrinting.BorderSide.Top;
            xrTableCell15.ExpressionBindings.AddRange(new DevExpress.XtraReports.UI.ExpressionBinding[] { new DevExpress.XtraReports.UI.ExpressionBinding("BeforePrint", "Text", "[Quantidade]") });
            xrTableCell15.Font = new DevExpress.Drawing.DXFont("Arial", 9F);
            xrTableCell15.Multiline = true;
            xrTableCell15.Name = "xrTableCell15";
            xrTableCell15.StylePriority.UseBorderColor = false;
            xrTableCell15.StylePriority.UseBorders = false;
            xrTableCell15.StylePriority.UseFont = false;
            xrTableCell15.StylePriority.UseTextAlignment = false;
            xrTableCell15.Text = "Data";
            xrTableCell15.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopCenter;
            xrTableCell15.Weight = 1.0243358828469162D;
            // 
            // xrTableCell16
            // 
            xrTableCell16.Font = new DevExpress.Drawing.DXFont("Arial", 9F, DevExpress.Drawing.DXFontStyle.Bold);
            xrTableCell16.Multiline = true;
            xrTableCell16.Name = "xrTableCell16";
            xrTableCell16.StylePriority.UseFont = false;
            xrTableCell16.Weight = 0.16331926527719354D;
            // 
            // xrTableCell17
            // 
            xrTableCell17.BorderColor = System.Drawing.Color.Gray;
            xrTableCell17.Borders = DevExpress.XtraPrinting.BorderSide.Top;
            xrTableCell17.ExpressionBindings.AddRange(new DevExpress.XtraReports.UI.ExpressionBinding[] { new DevExpress.XtraReports.UI.ExpressionBinding("BeforePrint", "Text", "[Mesa]") });
            xrTableCell17.Font = new DevExpress.Drawing.DXFont("Arial", 9F);
            xrTableCell17.Multiline = true;
            xrTableCell17.Name = "xrTableCell17";
            xrTableCell17.StylePriority.UseBorderColor = false;
            xrTableCell17.StylePriority.UseBorders = false;
            xrTableCell17.StylePriority.UseFont = false;
            xrTableCell17.StylePriority.UseTextAlignment = false;
            xrTableCell17.Text = "Movimento";
            xrTableCell17.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopCenter;
            xrTableCell17.Weight = 1.8395828391876445D;
            // 
            // xrTableCell18
            // 
            xrTableCell18.Font = new DevExpress.Drawing.DXFont("Arial", 9F, DevExpress.Drawing.DXFontStyle.Bold);
            xrTableCell18.Multiline = true;
            xrTableCell18.Name = "xrTableCell18";
            xrTableCell18.StylePriority.UseFont = false;
            xrTableCell18.StylePriority.UseTextAlignment = false;
            xrTableCell18.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopRight;
            xrTableCell18.Weight = 0.23238378602170076D;
            // 
            // xrTableCell19
            // 
            xrTableCell19.BorderColor = System.Drawing.Color.Gray;
            xrTableCell19.Borders = DevExpress.XtraPrinting.BorderSide.Top;
            xrTableCell19.ExpressionBindings.AddRange(new DevExpress.XtraReports.UI.ExpressionBinding[] { new DevExpress.XtraReports.UI.ExpressionBinding("BeforePrint", "Text", "[Observacao]") });
            xrTableCell19.Font = new DevExpress.Drawing.DXFont("Arial", 9F);
            xrTableCell19.Multiline = true;
            xrTableCell19.Name = "xrTableCell19";
            xrTableCell19.StylePriority.UseBorderColor = false;
            xrTableCell19.StylePriority.UseBorders = false;
            xrTableCell19.StylePriority.UseFont = false;
            xrTableCell19.StylePriority.UseTextAlignment = false;
            xrTableCell19.Text = "valor";
            xrTableCell19.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopRight;
            xrTableCell19.Weight = 2.1468180659034535D;
            // 
            // has
            // 
            has.Description = "has";
            has.Name = "has";
            // 
            // xrLabel9
            // 
            xrLabel9.ExpressionBindings.AddRange(new DevExpress.XtraReports.UI.ExpressionBinding[] { new DevExpress.XtraReports.UI.ExpressionBinding("BeforePrint", "Text", "?has") });
            xrLabel9.LocationFloat = new DevExpress.Utils.PointFloat(0F, 33.00003F);
            xrLabel9.Multiline = true;
            xrLabel9.Name = "xrLabel9";
            xrLabel9.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            xrLabel9.SizeF = new System.Drawing.SizeF(751.6666F, 23.00003F);
            xrLabel9.StylePriority.UseTextAlignment = false;
            xrLabel9.Text = "xrLabel10";
            xrLabel9.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopRight;
            // 
            // ReporteProdutoCozinha
            // 
            Bands.AddRange(new DevExpress.XtraReports.UI.Band[] { TopMargin, BottomMargin, Detail, ReportHeader });
            ComponentStorage.AddRange(new System.ComponentModel.IComponent[] { objectDataSource1 });
            DataSource = objectDataSource1;
            Font = new DevExpress.Drawing.DXFont("Arial", 9.75F);
            Margins = new DevExpress.Drawing.DXMargins(45F, 51F, 100F, 323F);
            Parameters.AddRange(new DevExpress.XtraReports.Parameters.Parameter[] { TipoDocumento, dataHora, NomeEmpresa, NifEmpresa, EnderecoEmpresa, mes, has });
            Version = "19.2";
            ((System.ComponentModel.ISupportInitialize)xrRichText2).EndInit();
            ((System.ComponentModel.ISupportInitialize)xrRichText1).EndInit();
            ((System.ComponentModel.ISupportInitialize)xrTable1).EndInit();
            ((System.ComponentModel.ISupportInitialize)objectDataSource1).EndInit();
            ((System.ComponentModel.ISupportInitialize)xrTable2).EndInit();
            ((System.ComponentModel.ISupportInitialize)this).EndInit();

        }
    }
}
