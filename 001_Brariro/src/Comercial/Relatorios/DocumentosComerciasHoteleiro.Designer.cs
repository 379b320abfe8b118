namespace Brariro.Comercial.Relatorios
{
    using DevExpress.XtraReports.UI;

    public partial class DocumentosComerciasHoteleiro : DevExpress.XtraReports.UI.XtraReport
    {
        /// <summary>
        /// Detail report levels 0 to 3 set print order: rooms, items, tax summary, bank details.
        /// </summary>
        private void InitializeComponent()
        {
            components = new System.ComponentModel.Container();
            TopMargin = new DevExpress.XtraReports.UI.TopMarginBand();
            BottomMargin = new DevExpress.XtraReports.UI.BottomMarginBand();
            Detail = new DevExpress.XtraReports.UI.DetailBand();
            xrTable2 = new DevExpress.XtraReports.UI.XRTable();
            xrTableRow2 = new DevExpress.XtraReports.UI.XRTableRow();
            xrTableCell13 = new DevExpress.XtraReports.UI.XRTableCell();
            xrTableCell8 = new DevExpress.XtraReports.UI.XRTableCell();
            xrTableCell9 = new DevExpress.XtraReports.UI.XRTableCell();
            xrTableCell20 = new DevExpress.XtraReports.UI.XRTableCell();
            xrTableCell10 = new DevExpress.XtraReports.UI.XRTableCell();
            xrTableCell22 = new DevExpress.XtraReports.UI.XRTableCell();
            xrTableCell11 = new DevExpress.XtraReports.UI.XRTableCell();
            xrTableCell24 = new DevExpress.XtraReports.UI.XRTableCell();
            xrTableCell12 = new DevExpress.XtraReports.UI.XRTableCell();
            xrTableCell26 = new DevExpress.XtraReports.UI.XRTableCell();
            xrTableCell16 = new DevExpress.XtraReports.UI.XRTableCell();
            xrTableCell30 = new DevExpress.XtraReports.UI.XRTableCell();
            xrTableCell14 = new DevExpress.XtraReports.UI.XRTableCell();
            xrTable1 = new DevExpress.XtraReports.UI.XRTable();
            xrTableRow1 = new DevExpress.XtraReports.UI.XRTableRow();
            xrTableCell6 = new DevExpress.XtraReports.UI.XRTableCell();
            xrTableCell1 = new DevExpress.XtraReports.UI.XRTableCell();
            xrTableCell2 = new DevExpress.XtraReports.UI.XRTableCell();
            xrTableCell19 = new DevExpress.XtraReports.UI.XRTableCell();
            xrTableCell3 = new DevExpress.XtraReports.UI.XRTableCell();
            xrTableCell21 = new DevExpress.XtraReports.UI.XRTableCell();
            xrTableCell4 = new DevExpress.XtraReports.UI.XRTableCell();
            xrTableCell23 = new DevExpress.XtraReports.UI.XRTableCell();
            xrTableCell5 = new DevExpress.XtraReports.UI.XRTableCell();
            xrTableCell25 = new DevExpress.XtraReports.UI.XRTableCell();
            xrTableCell15 = new DevExpress.XtraReports.UI.XRTableCell();
            xrTableCell29 = new DevExpress.XtraReports.UI.XRTableCell();
            xrTableCell7 = new DevExpress.XtraReports.UI.XRTableCell();
            xrPictureBox1a = new DevExpress.XtraReports.UI.XRPictureBox();
            xrPictureBox1 = new DevExpress.XtraReports.UI.XRPictureBox();
            xrLabel38 = new DevExpress.XtraReports.UI.XRLabel();
            xrLine1 = new DevExpress.XtraReports.UI.XRLine();
            xrTable4 = new DevExpress.XtraReports.UI.XRTable();
            xrTableRow4 = new DevExpress.XtraReports.UI.XRTableRow();
            xrTableCell42 = new DevExpress.XtraReports.UI.XRTableCell();
            xrTableCell33 = new DevExpress.XtraReports.UI.XRTableCell();
            xrTableCell48 = new DevExpress.XtraReports.UI.XRTableCell();
            xrTableCell35 = new DevExpress.XtraReports.UI.XRTableCell();
            xrTableCell50 = new DevExpress.XtraReports.UI.XRTableCell();
            xrTableCell38 = new DevExpress.XtraReports.UI.XRTableCell();
            xrLine3 = new DevExpress.XtraReports.UI.XRLine();
            xrTable3 = new DevExpress.XtraReports.UI.XRTable();
            xrTableRow3 = new DevExpress.XtraReports.UI.XRTableRow();
            xrTableCell31 = new DevExpress.XtraReports.UI.XRTableCell();
            xrTableCell32 = new DevExpress.XtraReports.UI.XRTableCell();
            xrTableCell37 = new DevExpress.XtraReports.UI.XRTableCell();
            xrTableCell34 = new DevExpress.XtraReports.UI.XRTableCell();
            xrTableCell39 = new DevExpress.XtraReports.UI.XRTableCell();
            xrTableCell36 = new DevExpress.XtraReports.UI.XRTableCell();
            xrLabel19 = new DevExpress.XtraReports.UI.XRLabel();
            xrLabel18 = new DevExpress.XtraReports.UI.XRLabel();
            xrLabel17 = new DevExpress.XtraReports.UI.XRLabel();
            xrLabel14 = new DevExpress.XtraReports.UI.XRLabel();
            xrLabel13 = new DevExpress.XtraReports.UI.XRLabel();
            xrLabel12 = new DevExpress.XtraReports.UI.XRLabel();
            xrLabel11 = new DevExpress.XtraReports.UI.XRLabel();
            xrLabel10 = new DevExpress.XtraReports.UI.XRLabel();
            xrLabel9 = new DevExpress.XtraReports.UI.XRLabel();
            xrLabel8 = new DevExpress.XtraReports.UI.XRLabel();
            xrLabel7 = new DevExpress.XtraReports.UI.XRLabel();
            xrLabel6 = new DevExpress.XtraReports.UI.XRLabel();
            xrLabel5 = new DevExpress.XtraReports.UI.XRLabel();
            xrLabel4 = new DevExpress.XtraReports.UI.XRLabel();
            xrLabel3 = new DevExpress.XtraReports.UI.XRLabel();
            xrLabel2 = new DevExpress.XtraReports.UI.XRLabel();
            xrLabel1 = new DevExpress.XtraReports.UI.XRLabel();
            ReportFooter = new DevExpress.XtraReports.UI.ReportFooterBand();
            xrLabel16 = new DevExpress.XtraReports.UI.XRLabel();
            xrLabel41 = new DevExpress.XtraReports.UI.XRLabel();
            xrLine4 = new DevExpress.XtraReports.UI.XRLine();
            xrLine2 = new DevExpress.XtraReports.UI.XRLine();
            xrLabel34 = new DevExpress.XtraReports.UI.XRLabel();
            xrLabel35 = new DevExpress.XtraReports.UI.XRLabel();
            xrLabel33 = new DevExpress.XtraReports.UI.XRLabel();
            xrLabel30 = new DevExpress.XtraReports.UI.XRLabel();
            xrLabel31 = new DevExpress.XtraReports.UI.XRLabel();
            xrLabel28 = new DevExpress.XtraReports.UI.XRLabel();
            xrLabel29 = new DevExpress.XtraReports.UI.XRLabel();
            xrLabel26 = new DevExpress.XtraReports.UI.XRLabel();
            xrLabel27 = new DevExpress.XtraReports.UI.XRLabel();
            xrLabel24 = new DevExpress.XtraReports.UI.XRLabel();
            xrLabel25 = new DevExpress.XtraReports.UI.XRLabel();
            xrLabel22 = new DevExpress.XtraReports.UI.XRLabel();
            xrLabel23 = new DevExpress.XtraReports.UI.XRLabel();
            xrLabel21 = new DevExpress.XtraReports.UI.XRLabel();
            xrLabel20 = new DevExpress.XtraReports.UI.XRLabel();
            xrLabel15 = new DevExpress.XtraReports.UI.XRLabel();
            NomeEmpresa = new DevExpress.XtraReports.Parameters.Parameter();
            NifEmpresa = new DevExpress.XtraReports.Parameters.Parameter();
            ProvinciaEmpresa = new DevExpress.XtraReports.Parameters.Parameter();
            TelefoneEmpresa = new DevExpress.XtraReports.Parameters.Parameter();
            EnderecoEmpresa = new DevExpress.XtraReports.Parameters.Parameter();
            NomeCliente = new DevExpress.XtraReports.Parameters.Parameter();
            NifCliente = new DevExpress.XtraReports.Parameters.Parameter();
            EnderecoCliente = new DevExpress.XtraReports.Parameters.Parameter();
            SiteEmpresa = new DevExpress.XtraReports.Parameters.Parameter();
            EmailEmpresa = new DevExpress.XtraReports.Parameters.Parameter();
            NumeroDocumento = new DevExpress.XtraReports.Parameters.Parameter();
            statusDocumento = new DevExpress.XtraReports.Parameters.Parameter();
            QrCode = new DevExpress.XtraReports.Parameters.Parameter();
            TipoDocumento = new DevExpress.XtraReports.Parameters.Parameter();
            totalIliquido = new DevExpress.XtraReports.Parameters.Parameter();
            desconto = new DevExpress.XtraReports.Parameters.Parameter();
            imposto = new DevExpress.XtraReports.Parameters.Parameter();
            pagamento = new DevExpress.XtraReports.Parameters.Parameter();
            total = new DevExpress.XtraReports.Parameters.Parameter();
            has = new DevExpress.XtraReports.Parameters.Parameter();
            data = new DevExpress.XtraReports.Parameters.Parameter();
            hora = new DevExpress.XtraReports.Parameters.Parameter();
            PageFooter = new DevExpress.XtraReports.UI.PageFooterBand();
            xrLabel45 = new DevExpress.XtraReports.UI.XRLabel();
            xrLabel42 = new DevExpress.XtraReports.UI.XRLabel();
            xrLabel40 = new DevExpress.XtraReports.UI.XRLabel();
            xrLabel39 = new DevExpress.XtraReports.UI.XRLabel();
            xrPageInfo1 = new DevExpress.XtraReports.UI.XRPageInfo();
            xrLabel37 = new DevExpress.XtraReports.UI.XRLabel();
            bensColocadosAdisposicao = new DevExpress.XtraReports.Parameters.Parameter();
            Regime = new DevExpress.XtraReports.Parameters.Parameter();
            Utilizador = new DevExpress.XtraReports.Parameters.Parameter();
            logoEmpresa = new DevExpress.XtraReports.Parameters.Parameter();
            nomeSoftware = new DevExpress.XtraReports.Parameters.Parameter();
            dataRefDocumento = new DevExpress.XtraReports.Parameters.Parameter();
            DetailReport = new DevExpress.XtraReports.UI.DetailReportBand();
            Detail1 = new DevExpress.XtraReports.UI.DetailBand();
            xrPageBreak1 = new DevExpress.XtraReports.UI.XRPageBreak();
            DetailReport1 = new DevExpress.XtraReports.UI.DetailReportBand();
            Detail2 = new DevExpress.XtraReports.UI.DetailBand();
            xrTable6 = new DevExpress.XtraReports.UI.XRTable();
            xrTableRow6 = new DevExpress.XtraReports.UI.XRTableRow();
            xrTableCell70 = new DevExpress.XtraReports.UI.XRTableCell();
            xrTableCell71 = new DevExpress.XtraReports.UI.XRTableCell();
            xrTableCell72 = new DevExpress.XtraReports.UI.XRTableCell();
            xrTableCell73 = new DevExpress.XtraReports.UI.XRTableCell();
            xrTableCell74 = new DevExpress.XtraReports.UI.XRTableCell();
            xrTableCell75 = new DevExpress.XtraReports.UI.XRTableCell();
            xrTableCell76 = new DevExpress.XtraReports.UI.XRTableCell();
            xrTableCell77 = new DevExpress.XtraReports.UI.XRTableCell();
            xrTableCell78 = new DevExpress.XtraReports.UI.XRTableCell();
            xrTableCell79 = new DevExpress.XtraReports.UI.XRTableCell();
            xrTableCell80 = new DevExpress.XtraReports.UI.XRTableCell();
            xrTableCell81 = new DevExpress.XtraReports.UI.XRTableCell();
            xrTableCell82 = new DevExpress.XtraReports.UI.XRTableCell();
            xrTableCell83 = new DevExpress.XtraReports.UI.XRTableCell();
            xrTableCell84 = new DevExpress.XtraReports.UI.XRTableCell();
            ReportHeader2 = new DevExpress.XtraReports.UI.ReportHeaderBand();
            xrTable5 = new DevExpress.XtraReports.UI.XRTable();
            xrTableRow5 = new DevExpress.XtraReports.UI.XRTableRow();
            xrTableCell53 = new DevExpress.XtraReports.UI.XRTableCell();
            xrTableCell54 = new DevExpress.XtraReports.UI.XRTableCell();
            xrTableCell55 = new DevExpress.XtraReports.UI.XRTableCell();
            xrTableCell57 = new DevExpress.XtraReports.UI.XRTableCell();
            xrTableCell58 = new DevExpress.XtraReports.UI.XRTableCell();
            xrTableCell59 = new DevExpress.XtraReports.UI.XRTableCell();
            xrTableCell61 = new DevExpress.XtraReports.UI.XRTableCell();
            xrTableCell62 = new DevExpress.XtraReports.UI.XRTableCell();
            xrTableCell63 = new DevExpress.XtraReports.UI.XRTableCell();
            xrTableCell64 = new DevExpress.XtraReports.UI.XRTableCell();
            xrTableCell65 = new DevExpress.XtraReports.UI.XRTableCell();
            xrTableCell66 = new DevExpress.XtraReports.UI.XRTableCell();
            xrTableCell67 = new DevExpress.XtraReports.UI.XRTableCell();
            xrTableCell68 = new DevExpress.XtraReports.UI.XRTableCell();
            xrTableCell69 = new DevExpress.XtraReports.UI.XRTableCell();
            DetailReport2 = new DevExpress.XtraReports.UI.DetailReportBand();
            Detail3 = new DevExpress.XtraReports.UI.DetailBand();
            xrTable8 = new DevExpress.XtraReports.UI.XRTable();
            xrTableRow8 = new DevExpress.XtraReports.UI.XRTableRow();
            xrTableCell52 = new DevExpress.XtraReports.UI.XRTableCell();
            xrTableCell56 = new DevExpress.XtraReports.UI.XRTableCell();
            xrTableCell60 = new DevExpress.XtraReports.UI.XRTableCell();
            ReportHeader3 = new DevExpress.XtraReports.UI.ReportHeaderBand();
            xrLine6 = new DevExpress.XtraReports.UI.XRLine();
            xrLabel36 = new DevExpress.XtraReports.UI.XRLabel();
            xrTable7 = new DevExpress.XtraReports.UI.XRTable();
            xrTableRow7 = new DevExpress.XtraReports.UI.XRTableRow();
            xrTableCell47 = new DevExpress.XtraReports.UI.XRTableCell();
            xrTableCell49 = new DevExpress.XtraReports.UI.XRTableCell();
            xrTableCell51 = new DevExpress.XtraReports.UI.XRTableCell();
            PageHeader = new DevExpress.XtraReports.UI.PageHeaderBand();
            xrLabel43 = new DevExpress.XtraReports.UI.XRLabel();
            retencao = new DevExpress.XtraReports.Parameters.Parameter();
            troco = new DevExpress.XtraReports.Parameters.Parameter();
            UserImprimir = new DevExpress.XtraReports.Parameters.Parameter();
            assegurado = new DevExpress.XtraReports.Parameters.Parameter();
            dataEntrega = new DevExpress.XtraReports.Parameters.Parameter();
            ObsFacrura = new DevExpress.XtraReports.Parameters.Parameter();
            descricaoClienteFornecedor = new DevExpress.XtraReports.Parameters.Parameter();
            DetailReport3 = new DevExpress.XtraReports.UI.DetailReportBand();
            Detail4 = new DevExpress.XtraReports.UI.DetailBand();
            xrTable10 = new DevExpress.XtraReports.UI.XRTable();
            xrTableRow10 = new DevExpress.XtraReports.UI.XRTableRow();
            xrTableCell44 = new DevExpress.XtraReports.UI.XRTableCell();
            xrTableCell45 = new DevExpress.XtraReports.UI.XRTableCell();
            xrTableCell46 = new DevExpress.XtraReports.UI.XRTableCell();
            ReportHeader = new DevExpress.XtraReports.UI.ReportHeaderBand();
            xrLine7 = new DevExpress.XtraReports.UI.XRLine();
            xrLabel44 = new DevExpress.XtraReports.UI.XRLabel();
            xrTable9 = new DevExpress.XtraReports.UI.XRTable();
            xrTableRow9 = new DevExpress.XtraReports.UI.XRTableRow();
            xrTableCell40 = new DevExpress.XtraReports.UI.XRTableCell();
            xrTableCell41 = new DevExpress.XtraReports.UI.XRTableCell();
            xrTableCell43 = new DevExpress.XtraReports.UI.XRTableCell();
            contravalor = new DevExpress.XtraReports.Parameters.Parameter();
            Nordem = new DevExpress.XtraReports.Parameters.Parameter();
            objectDataSource4 = new DevExpress.DataAccess.ObjectBinding.ObjectDataSource(components);
            objectDataSource1 = new DevExpress.DataAccess.ObjectBinding.ObjectDataSource(components);
            objectDataSource3 = new DevExpress.DataAccess.ObjectBinding.ObjectDataSource(components);
            objectDataSource2 = new DevExpress.DataAccess.ObjectBinding.ObjectDataSource(components);
            ((System.ComponentModel.ISupportInitialize)(xrTable2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(xrTable1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(xrTable4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(xrTable3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(xrTable6)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(xrTable5)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(xrTable8)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(xrTable7)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(xrTable10)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(xrTable9)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(objectDataSource4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(objectDataSource1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(objectDataSource3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(objectDataSource2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this)).BeginInit();
            // 
            // TopMargin
            // 
            TopMargin.HeightF = 34F;
            TopMargin.Name = "TopMargin";
            // 
            // BottomMargin
            // 
            BottomMargin.HeightF = 48F;
            BottomMargin.Name = "BottomMargin";
            // 
            // Detail
            // 
            Detail.HeightF = 0F;
            Detail.Name = "Detail";
            // 
            // xrTable2
            // 
            xrTable2.BorderColor = System.Drawing.Color.Silver;
            xrTable2.BorderDashStyle = DevExpress.XtraPrinting.BorderDashStyle.Double;
            xrTable2.Borders = DevExpress.XtraPrinting.BorderSide.Top;
            xrTable2.BorderWidth = 0.5F;
            xrTable2.Font = new DevExpress.Drawing.DXFont("Arial", 9F);
            xrTable2.ForeColor = System.Drawing.Color.Black;
            xrTable2.LocationFloat = new DevExpress.Utils.PointFloat(9.999771F, 0F);
            xrTable2.Name = "xrTable2";
            xrTable2.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 96F);
            xrTable2.Rows.AddRange(new DevExpress.XtraReports.UI.XRTableRow[] {
                        xrTableRow2});
            xrTable2.SizeF = new System.Drawing.SizeF(725.1648F, 14.16667F);
            xrTable2.StylePriority.UseBorderColor = false;
            xrTable2.StylePriority.UseBorderDashStyle = false;
            xrTable2.StylePriority.UseBorders = false;
            xrTable2.StylePriority.UseBorderWidth = false;
            xrTable2.StylePriority.UseFont = false;
            xrTable2.StylePriority.UseForeColor = false;
            xrTable2.BeforePrint += new DevExpress.XtraReports.UI.BeforePrintEventHandler(xrTable2_BeforePrint);
            // 
            // xrTableRow2
            // 
            xrTableRow2.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
                        xrTableCell13,
                        xrTableCell8,
                        xrTableCell9,
                        xrTableCell20,
                        xrTableCell10,
                        xrTableCell22,
                        xrTableCell11,
                        xrTableCell24,
                        xrTableCell12,
                        xrTableCell26,
                        xrTableCell16,
                        xrTableCell30,
                        xrTableCell14});
            xrTableRow2.Name = "xrTableRow2";
            xrTableRow2.Weight = 1D;
            // 
            // xrTableCell13
            // 
            xrTableCell13.BorderWidth = 1F;
            xrTableCell13.ExpressionBindings.AddRange(new DevExpress.XtraReports.UI.ExpressionBinding[] {
            new DevExpress.XtraReports.UI.ExpressionBinding("BeforePrint", "Text", "[DESCRICAO]")});
            xrTableCell13.Font = new DevExpress.Drawing.DXFont("Arial", 7F);
            xrTableCell13.Multiline = true;
            xrTableCell13.Name = "xrTableCell13";
            xrTableCell13.StylePriority.UseBorderWidth = false;
            xrTableCell13.StylePriority.UseFont = false;
            xrTableCell13.Text = "xrTableCell13";
            xrTableCell13.Weight = 3.3970668590583624D;
            // 
            // xrTableCell8
            // 
            xrTableCell8.Borders = DevExpress.XtraPrinting.BorderSide.None;
            xrTableCell8.BorderWidth = 1F;
            xrTableCell8.Font = new DevExpress.Drawing.DXFont("Arial", 7F);
            xrTableCell8.Multiline = true;
            xrTableCell8.Name = "xrTableCell8";
            xrTableCell8.StylePriority.UseBorders = false;
            xrTableCell8.StylePriority.UseBorderWidth = false;
            xrTableCell8.StylePriority.UseFont = false;
            xrTableCell8.Weight = 0.27942511666155445D;
            // 
            // xrTableCell9
            // 
            xrTableCell9.BorderWidth = 1F;
            xrTableCell9.ExpressionBindings.AddRange(new DevExpress.XtraReports.UI.ExpressionBinding[] {
            new DevExpress.XtraReports.UI.ExpressionBinding("BeforePrint", "Text", "[TARIFA]")});
            xrTableCell9.Font = new DevExpress.Drawing.DXFont("Arial", 7F);
            xrTableCell9.Multiline = true;
            xrTableCell9.Name = "xrTableCell9";
            xrTableCell9.StylePriority.UseBorderWidth = false;
            xrTableCell9.StylePriority.UseFont = false;
            xrTableCell9.Text = "xrTableCell9";
            xrTableCell9.Weight = 3.7748731786166596D;
            // 
            // xrTableCell20
            // 
            xrTableCell20.Borders = DevExpress.XtraPrinting.BorderSide.None;
            xrTableCell20.Multiline = true;
            xrTableCell20.Name = "xrTableCell20";
            xrTableCell20.StylePriority.UseBorders = false;
            xrTableCell20.Weight = 0.24964312167775904D;
            // 
            // xrTableCell10
            // 
            xrTableCell10.BorderWidth = 1F;
            xrTableCell10.ExpressionBindings.AddRange(new DevExpress.XtraReports.UI.ExpressionBinding[] {
            new DevExpress.XtraReports.UI.ExpressionBinding("BeforePrint", "Text", "[PRECO_UNI]")});
            xrTableCell10.Font = new DevExpress.Drawing.DXFont("Arial", 7F);
            xrTableCell10.Multiline = true;
            xrTableCell10.Name = "xrTableCell10";
            xrTableCell10.StylePriority.UseBorderWidth = false;
            xrTableCell10.StylePriority.UseFont = false;
            xrTableCell10.StylePriority.UseTextAlignment = false;
            xrTableCell10.Text = "xrTableCell10";
            xrTableCell10.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopRight;
            xrTableCell10.TextFormatString = "{0:n2}";
            xrTableCell10.Weight = 2.0376563359832973D;
            // 
            // xrTableCell22
            // 
            xrTableCell22.Borders = DevExpress.XtraPrinting.BorderSide.None;
            xrTableCell22.Font = new DevExpress.Drawing.DXFont("Arial", 8F);
            xrTableCell22.Multiline = true;
            xrTableCell22.Name = "xrTableCell22";
            xrTableCell22.StylePriority.UseBorders = false;
            xrTableCell22.StylePriority.UseFont = false;
            xrTableCell22.StylePriority.UseTextAlignment = false;
            xrTableCell22.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopRight;
            xrTableCell22.Weight = 0.48079822658321314D;
            // 
            // xrTableCell11
            // 
            xrTableCell11.BorderWidth = 1F;
            xrTableCell11.ExpressionBindings.AddRange(new DevExpress.XtraReports.UI.ExpressionBinding[] {
            new DevExpress.XtraReports.UI.ExpressionBinding("BeforePrint", "Text", "[CHECKIN]")});
            xrTableCell11.Font = new DevExpress.Drawing.DXFont("Arial", 7F);
            xrTableCell11.Multiline = true;
            xrTableCell11.Name = "xrTableCell11";
            xrTableCell11.StylePriority.UseBorderWidth = false;
            xrTableCell11.StylePriority.UseFont = false;
            xrTableCell11.StylePriority.UseTextAlignment = false;
            xrTableCell11.Text = "xrTableCell11";
            xrTableCell11.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopLeft;
            xrTableCell11.TextFormatString = "{0:yyyy-MM-dd HH:mm}";
            xrTableCell11.Weight = 2.903872495827087D;
            // 
            // xrTableCell24
            // 
            xrTableCell24.Borders = DevExpress.XtraPrinting.BorderSide.None;
            xrTableCell24.Font = new DevExpress.Drawing.DXFont("Arial", 8F);
            xrTableCell24.Multiline = true;
            xrTableCell24.Name = "xrTableCell24";
            xrTableCell24.StylePriority.UseBorders = false;
            xrTableCell24.StylePriority.UseFont = false;
            xrTableCell24.StylePriority.UseTextAlignment = false;
            xrTableCell24.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopCenter;
            xrTableCell24.Weight = 0.1949429580501072D;
            // 
            // xrTableCell12
            // 
            xrTableCell12.BorderWidth = 1F;
            xrTableCell12.ExpressionBindings.AddRange(new DevExpress.XtraReports.UI.ExpressionBinding[] {
            new DevExpress.XtraReports.UI.ExpressionBinding("BeforePrint", "Text", "[CHECKOUT]")});
            xrTableCell12.Font = new DevExpress.Drawing.DXFont("Arial", 7F);
            xrTableCell12.Multiline = true;
            xrTableCell12.Name = "xrTableCell12";
            xrTableCell12.StylePriority.UseBorderWidth = false;
            xrTableCell12.StylePriority.UseFont = false;
            xrTableCell12.StylePriority.UseTextAlignment = false;
            xrTableCell12.Text = "xrTableCell12";
            xrTableCell12.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopLeft;
            xrTableCell12.TextFormatString = "{0:yyyy-MM-dd HH:mm}";
            xrTableCell12.Weight = 2.9141925912088174D;
            // 
            // xrTableCell26
            // 
            xrTableCell26.Borders = DevExpress.XtraPrinting.BorderSide.None;
            xrTableCell26.Font = new DevExpress.Drawing.DXFont("Arial", 8F);
            xrTableCell26.Multiline = true;
            xrTableCell26.Name = "xrTableCell26";
            xrTableCell26.StylePriority.UseBorders = false;
            xrTableCell26.StylePriority.UseFont = false;
            xrTableCell26.StylePriority.UseTextAlignment = false;
            xrTableCell26.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopRight;
            xrTableCell26.Weight = 0.2733677471375729D;
            // 
            // xrTableCell16
            // 
            xrTableCell16.BorderWidth = 1F;
            xrTableCell16.ExpressionBindings.AddRange(new DevExpress.XtraReports.UI.ExpressionBinding[] {
            new DevExpress.XtraReports.UI.ExpressionBinding("BeforePrint", "Text", "[TAXA]")});
            xrTableCell16.Font = new DevExpress.Drawing.DXFont("Arial", 7F);
            xrTableCell16.Multiline = true;
            xrTableCell16.Name = "xrTableCell16";
            xrTableCell16.StylePriority.UseBorderWidth = false;
            xrTableCell16.StylePriority.UseFont = false;
            xrTableCell16.StylePriority.UseTextAlignment = false;
            xrTableCell16.Text = "xrTableCell16";
            xrTableCell16.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopRight;
            xrTableCell16.TextFormatString = "{0:n2}";
            xrTableCell16.Weight = 1.5077162744756056D;
            // 
            // xrTableCell30
            // 
            xrTableCell30.Borders = DevExpress.XtraPrinting.BorderSide.None;
            xrTableCell30.Font = new DevExpress.Drawing.DXFont("Arial", 8F);
            xrTableCell30.Multiline = true;
            xrTableCell30.Name = "xrTableCell30";
            xrTableCell30.StylePriority.UseBorders = false;
            xrTableCell30.StylePriority.UseFont = false;
            xrTableCell30.StylePriority.UseTextAlignment = false;
            xrTableCell30.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopRight;
            xrTableCell30.Weight = 0.2975462066175655D;
            // 
            // xrTableCell14
            // 
            xrTableCell14.BorderWidth = 1F;
            xrTableCell14.ExpressionBindings.AddRange(new DevExpress.XtraReports.UI.ExpressionBinding[] {
            new DevExpress.XtraReports.UI.ExpressionBinding("BeforePrint", "Text", "[TOTAL]")});
            xrTableCell14.Font = new DevExpress.Drawing.DXFont("Arial", 7F);
            xrTableCell14.Multiline = true;
            xrTableCell14.Name = "xrTableCell14";
            xrTableCell14.StylePriority.UseBorderWidth = false;
            xrTableCell14.StylePriority.UseFont = false;
            xrTableCell14.StylePriority.UseTextAlignment = false;
            xrTableCell14.Text = "xrTableCell14";
            xrTableCell14.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopRight;
            xrTableCell14.TextFormatString = "{0:n2}";
            xrTableCell14.Weight = 1.8715409628939115D;
            // 
            // xrTable1
            // 
            xrTable1.Borders = DevExpress.XtraPrinting.BorderSide.Top | DevExpress.XtraPrinting.BorderSide.Bottom;
            xrTable1.Font = new DevExpress.Drawing.DXFont("Arial", 9F, DevExpress.Drawing.DXFontStyle.Bold);
            xrTable1.LocationFloat = new DevExpress.Utils.PointFloat(9.999786F, 278.3333F);
            xrTable1.Name = "xrTable1";
            xrTable1.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 96F);
            xrTable1.Rows.AddRange(new DevExpress.XtraReports.UI.XRTableRow[] {
                        xrTableRow1});
            xrTable1.SizeF = new System.Drawing.SizeF(725.167F, 15F);
            xrTable1.StylePriority.UseBorders = false;
            xrTable1.StylePriority.UseFont = false;
            // 
            // xrTableRow1
            // 
            xrTableRow1.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
                        xrTableCell6,
                        xrTableCell1,
                        xrTableCell2,
                        xrTableCell19,
                        xrTableCell3,
                        xrTableCell21,
                        xrTableCell4,
                        xrTableCell23,
                        xrTableCell5,
                        xrTableCell25,
                        xrTableCell15,
                        xrTableCell29,
                        xrTableCell7});
            xrTableRow1.Name = "xrTableRow1";
            xrTableRow1.Weight = 1D;
            // 
            // xrTableCell6
            // 
            xrTableCell6.Multiline = true;
            xrTableCell6.Name = "xrTableCell6";
            xrTableCell6.Text = "Quarto";
            xrTableCell6.Weight = 3.896463395810127D;
            // 
            // xrTableCell1
            // 
            xrTableCell1.Multiline = true;
            xrTableCell1.Name = "xrTableCell1";
            xrTableCell1.Weight = 0.32050343762522604D;
            // 
            // xrTableCell2
            // 
            xrTableCell2.Multiline = true;
            xrTableCell2.Name = "xrTableCell2";
            xrTableCell2.Text = "Tarifa";
            xrTableCell2.Weight = 4.329837884416909D;
            // 
            // xrTableCell19
            // 
            xrTableCell19.Multiline = true;
            xrTableCell19.Name = "xrTableCell19";
            xrTableCell19.Weight = 0.2863436116220262D;
            // 
            // xrTableCell3
            // 
            xrTableCell3.Multiline = true;
            xrTableCell3.Name = "xrTableCell3";
            xrTableCell3.StylePriority.UseTextAlignment = false;
            xrTableCell3.Text = "Preço Uni";
            xrTableCell3.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopRight;
            xrTableCell3.Weight = 2.389314672495429D;
            // 
            // xrTableCell21
            // 
            xrTableCell21.Multiline = true;
            xrTableCell21.Name = "xrTableCell21";
            xrTableCell21.StylePriority.UseTextAlignment = false;
            xrTableCell21.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopRight;
            xrTableCell21.Weight = 0.5478080858699863D;
            // 
            // xrTableCell4
            // 
            xrTableCell4.Multiline = true;
            xrTableCell4.Name = "xrTableCell4";
            xrTableCell4.StylePriority.UseTextAlignment = false;
            xrTableCell4.Text = "Checkin";
            xrTableCell4.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopLeft;
            xrTableCell4.Weight = 3.2823489561815746D;
            // 
            // xrTableCell23
            // 
            xrTableCell23.Multiline = true;
            xrTableCell23.Name = "xrTableCell23";
            xrTableCell23.StylePriority.UseTextAlignment = false;
            xrTableCell23.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopCenter;
            xrTableCell23.Weight = 0.22360332405078376D;
            // 
            // xrTableCell5
            // 
            xrTableCell5.Multiline = true;
            xrTableCell5.Name = "xrTableCell5";
            xrTableCell5.StylePriority.UseTextAlignment = false;
            xrTableCell5.Text = "Checkout";
            xrTableCell5.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopLeft;
            xrTableCell5.Weight = 3.3426140580592367D;
            // 
            // xrTableCell25
            // 
            xrTableCell25.Multiline = true;
            xrTableCell25.Name = "xrTableCell25";
            xrTableCell25.StylePriority.UseTextAlignment = false;
            xrTableCell25.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopRight;
            xrTableCell25.Weight = 0.3135556193747627D;
            // 
            // xrTableCell15
            // 
            xrTableCell15.Multiline = true;
            xrTableCell15.Name = "xrTableCell15";
            xrTableCell15.StylePriority.UseTextAlignment = false;
            xrTableCell15.Text = "Taxa %";
            xrTableCell15.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopRight;
            xrTableCell15.Weight = 1.7293680506117353D;
            // 
            // xrTableCell29
            // 
            xrTableCell29.Multiline = true;
            xrTableCell29.Name = "xrTableCell29";
            xrTableCell29.StylePriority.UseTextAlignment = false;
            xrTableCell29.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopRight;
            xrTableCell29.Weight = 0.3412884761121491D;
            // 
            // xrTableCell7
            // 
            xrTableCell7.Multiline = true;
            xrTableCell7.Name = "xrTableCell7";
            xrTableCell7.StylePriority.UseTextAlignment = false;
            xrTableCell7.Text = "Total ";
            xrTableCell7.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopRight;
            xrTableCell7.Weight = 2.146677126032077D;
            // 
            // xrPictureBox1a
            // 
            xrPictureBox1a.ExpressionBindings.AddRange(new DevExpress.XtraReports.UI.ExpressionBinding[] {
            new DevExpress.XtraReports.UI.ExpressionBinding("BeforePrint", "ImageSource", "?logoEmpresa")});
            xrPictureBox1a.ImageAlignment = DevExpress.XtraPrinting.ImageAlignment.MiddleCenter;
            xrPictureBox1a.LocationFloat = new DevExpress.Utils.PointFloat(14.40784F, 4.999924F);
            xrPictureBox1a.Name = "xrPictureBox1a";
            xrPictureBox1a.SizeF = new System.Drawing.SizeF(105.0033F, 91.00011F);
            xrPictureBox1a.Sizing = DevExpress.XtraPrinting.ImageSizeMode.StretchImage;
            // 
            // xrPictureBox1
            // 
            xrPictureBox1.ExpressionBindings.AddRange(new DevExpress.XtraReports.UI.ExpressionBinding[] {
            new DevExpress.XtraReports.UI.ExpressionBinding("BeforePrint", "ImageSource", "?QrCode")});
            xrPictureBox1.ImageAlignment = DevExpress.XtraPrinting.ImageAlignment.MiddleCenter;
            xrPictureBox1.LocationFloat = new DevExpress.Utils.PointFloat(649.9046F, 140.024F);
            xrPictureBox1.Name = "xrPictureBox1";
            xrPictureBox1.SizeF = new System.Drawing.SizeF(85.26F, 73.64266F);
            xrPictureBox1.Sizing = DevExpress.XtraPrinting.ImageSizeMode.StretchImage;
            // 
            // xrLabel38
            // 
            xrLabel38.ExpressionBindings.AddRange(new DevExpress.XtraReports.UI.ExpressionBinding[] {
            new DevExpress.XtraReports.UI.ExpressionBinding("BeforePrint", "Text", "?bensColocadosAdisposicao")});
            xrLabel38.Font = new DevExpress.Drawing.DXFont("Arial", 8F);
            xrLabel38.LocationFloat = new DevExpress.Utils.PointFloat(9.999809F, 262.8333F);
            xrLabel38.Multiline = true;
            xrLabel38.Name = "xrLabel38";
            xrLabel38.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            xrLabel38.SizeF = new System.Drawing.SizeF(725.1668F, 15.5F);
            xrLabel38.StylePriority.UseFont = false;
            xrLabel38.StylePriority.UseTextAlignment = false;
            xrLabel38.Text = "xrLabel17";
            xrLabel38.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopLeft;
            // 
            // xrLine1
            // 
            xrLine1.LineWidth = 2;
            xrLine1.LocationFloat = new DevExpress.Utils.PointFloat(10.83438F, 254.1666F);
            xrLine1.Name = "xrLine1";
            xrLine1.SizeF = new System.Drawing.SizeF(724.3322F, 6.333313F);
            // 
            // xrTable4
            // 
            xrTable4.BorderColor = System.Drawing.Color.Silver;
            xrTable4.BorderDashStyle = DevExpress.XtraPrinting.BorderDashStyle.Double;
            xrTable4.Borders = DevExpress.XtraPrinting.BorderSide.Top;
            xrTable4.BorderWidth = 0.5F;
            xrTable4.Font = new DevExpress.Drawing.DXFont("Arial", 8F);
            xrTable4.LocationFloat = new DevExpress.Utils.PointFloat(12.16651F, 240F);
            xrTable4.Name = "xrTable4";
            xrTable4.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 96F);
            xrTable4.Rows.AddRange(new DevExpress.XtraReports.UI.XRTableRow[] {
                        xrTableRow4});
            xrTable4.SizeF = new System.Drawing.SizeF(715.0704F, 14.16664F);
            xrTable4.StylePriority.UseBorderColor = false;
            xrTable4.StylePriority.UseBorderDashStyle = false;
            xrTable4.StylePriority.UseBorders = false;
            xrTable4.StylePriority.UseBorderWidth = false;
            xrTable4.StylePriority.UseFont = false;
            // 
            // xrTableRow4
            // 
            xrTableRow4.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
                        xrTableCell42,
                        xrTableCell33,
                        xrTableCell48,
                        xrTableCell35,
                        xrTableCell50,
                        xrTableCell38});
            xrTableRow4.Name = "xrTableRow4";
            xrTableRow4.Weight = 1D;
            // 
            // xrTableCell42
            // 
            xrTableCell42.BorderColor = System.Drawing.Color.Black;
            xrTableCell42.BorderWidth = 1F;
            xrTableCell42.ExpressionBindings.AddRange(new DevExpress.XtraReports.UI.ExpressionBinding[] {
            new DevExpress.XtraReports.UI.ExpressionBinding("BeforePrint", "Text", "?data")});
            xrTableCell42.Multiline = true;
            xrTableCell42.Name = "xrTableCell42";
            xrTableCell42.StylePriority.UseBorderColor = false;
            xrTableCell42.StylePriority.UseBorderWidth = false;
            xrTableCell42.Text = "xrTableCell42";
            xrTableCell42.Weight = 1.4085163659050948D;
            // 
            // xrTableCell33
            // 
            xrTableCell33.Multiline = true;
            xrTableCell33.Name = "xrTableCell33";
            xrTableCell33.Weight = 0.8735400233728122D;
            // 
            // xrTableCell48
            // 
            xrTableCell48.BorderColor = System.Drawing.Color.Black;
            xrTableCell48.BorderWidth = 1F;
            xrTableCell48.ExpressionBindings.AddRange(new DevExpress.XtraReports.UI.ExpressionBinding[] {
            new DevExpress.XtraReports.UI.ExpressionBinding("BeforePrint", "Text", "?dataEntrega")});
            xrTableCell48.Multiline = true;
            xrTableCell48.Name = "xrTableCell48";
            xrTableCell48.StylePriority.UseBorderColor = false;
            xrTableCell48.StylePriority.UseBorderWidth = false;
            xrTableCell48.StylePriority.UseTextAlignment = false;
            xrTableCell48.Text = "xrTableCell48";
            xrTableCell48.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopLeft;
            xrTableCell48.Weight = 1.6910667992429365D;
            // 
            // xrTableCell35
            // 
            xrTableCell35.Multiline = true;
            xrTableCell35.Name = "xrTableCell35";
            xrTableCell35.StylePriority.UseTextAlignment = false;
            xrTableCell35.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopLeft;
            xrTableCell35.Weight = 0.849873841516435D;
            // 
            // xrTableCell50
            // 
            xrTableCell50.BorderColor = System.Drawing.Color.Black;
            xrTableCell50.BorderWidth = 1F;
            xrTableCell50.ExpressionBindings.AddRange(new DevExpress.XtraReports.UI.ExpressionBinding[] {
            new DevExpress.XtraReports.UI.ExpressionBinding("BeforePrint", "Text", "?NifCliente")});
            xrTableCell50.Multiline = true;
            xrTableCell50.Name = "xrTableCell50";
            xrTableCell50.StylePriority.UseBorderColor = false;
            xrTableCell50.StylePriority.UseBorderWidth = false;
            xrTableCell50.StylePriority.UseTextAlignment = false;
            xrTableCell50.Text = "xrTableCell50";
            xrTableCell50.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopLeft;
            xrTableCell50.Weight = 2.257826653027456D;
            // 
            // xrTableCell38
            // 
            xrTableCell38.BorderColor = System.Drawing.Color.Black;
            xrTableCell38.BorderWidth = 1F;
            xrTableCell38.ExpressionBindings.AddRange(new DevExpress.XtraReports.UI.ExpressionBinding[] {
            new DevExpress.XtraReports.UI.ExpressionBinding("BeforePrint", "Text", "?dataRefDocumento")});
            xrTableCell38.Multiline = true;
            xrTableCell38.Name = "xrTableCell38";
            xrTableCell38.StylePriority.UseBorderColor = false;
            xrTableCell38.StylePriority.UseBorderWidth = false;
            xrTableCell38.StylePriority.UseTextAlignment = false;
            xrTableCell38.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopLeft;
            xrTableCell38.Weight = 2.257826653027456D;
            // 
            // xrLine3
            // 
            xrLine3.LineWidth = 2;
            xrLine3.LocationFloat = new DevExpress.Utils.PointFloat(10.83317F, 213.6667F);
            xrLine3.Name = "xrLine3";
            xrLine3.SizeF = new System.Drawing.SizeF(724.3322F, 6.333328F);
            // 
            // xrTable3
            // 
            xrTable3.Font = new DevExpress.Drawing.DXFont("Arial", 9F, DevExpress.Drawing.DXFontStyle.Bold);
            xrTable3.LocationFloat = new DevExpress.Utils.PointFloat(10.83317F, 220F);
            xrTable3.Name = "xrTable3";
            xrTable3.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 96F);
            xrTable3.Rows.AddRange(new DevExpress.XtraReports.UI.XRTableRow[] {
                        xrTableRow3});
            xrTable3.SizeF = new System.Drawing.SizeF(716.5188F, 15F);
            xrTable3.StylePriority.UseFont = false;
            // 
            // xrTableRow3
            // 
            xrTableRow3.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
                        xrTableCell31,
                        xrTableCell32,
                        xrTableCell37,
                        xrTableCell34,
                        xrTableCell39,
                        xrTableCell36});
            xrTableRow3.Name = "xrTableRow3";
            xrTableRow3.Weight = 1D;
            // 
            // xrTableCell31
            // 
            xrTableCell31.Font = new DevExpress.Drawing.DXFont("Arial", 9F, DevExpress.Drawing.DXFontStyle.Bold);
            xrTableCell31.Multiline = true;
            xrTableCell31.Name = "xrTableCell31";
            xrTableCell31.StylePriority.UseFont = false;
            xrTableCell31.Text = "Data Emissão";
            xrTableCell31.Weight = 2.4220211431705887D;
            // 
            // xrTableCell32
            // 
            xrTableCell32.Font = new DevExpress.Drawing.DXFont("Arial", 9F, DevExpress.Drawing.DXFontStyle.Bold);
            xrTableCell32.Multiline = true;
            xrTableCell32.Name = "xrTableCell32";
            xrTableCell32.StylePriority.UseFont = false;
            xrTableCell32.Weight = 1.4808801004068353D;
            // 
            // xrTableCell37
            // 
            xrTableCell37.Font = new DevExpress.Drawing.DXFont("Arial", 9F, DevExpress.Drawing.DXFontStyle.Bold);
            xrTableCell37.Multiline = true;
            xrTableCell37.Name = "xrTableCell37";
            xrTableCell37.StylePriority.UseFont = false;
            xrTableCell37.Text = "Data Vencimento";
            xrTableCell37.Weight = 2.906489126709139D;
            // 
            // xrTableCell34
            // 
            xrTableCell34.Font = new DevExpress.Drawing.DXFont("Arial", 9F, DevExpress.Drawing.DXFontStyle.Bold);
            xrTableCell34.Multiline = true;
            xrTableCell34.Name = "xrTableCell34";
            xrTableCell34.StylePriority.UseFont = false;
            xrTableCell34.Weight = 1.4557122447095823D;
            // 
            // xrTableCell39
            // 
            xrTableCell39.Font = new DevExpress.Drawing.DXFont("Arial", 9F, DevExpress.Drawing.DXFontStyle.Bold);
            xrTableCell39.Multiline = true;
            xrTableCell39.Name = "xrTableCell39";
            xrTableCell39.StylePriority.UseFont = false;
            xrTableCell39.Text = "Contribuinte";
            xrTableCell39.Weight = 3.8590488364405475D;
            // 
            // xrTableCell36
            // 
            xrTableCell36.Font = new DevExpress.Drawing.DXFont("Arial", 9F, DevExpress.Drawing.DXFontStyle.Bold);
            xrTableCell36.Multiline = true;
            xrTableCell36.Name = "xrTableCell36";
            xrTableCell36.StylePriority.UseFont = false;
            xrTableCell36.Text = "Data Ref. Doc";
            xrTableCell36.Weight = 3.8590488364405475D;
            // 
            // xrLabel19
            // 
            xrLabel19.ExpressionBindings.AddRange(new DevExpress.XtraReports.UI.ExpressionBinding[] {
            new DevExpress.XtraReports.UI.ExpressionBinding("BeforePrint", "Text", "?TipoDocumento")});
            xrLabel19.Font = new DevExpress.Drawing.DXFont("Arial", 10F, DevExpress.Drawing.DXFontStyle.Bold);
            xrLabel19.LocationFloat = new DevExpress.Utils.PointFloat(515.1647F, 6.000031F);
            xrLabel19.Multiline = true;
            xrLabel19.Name = "xrLabel19";
            xrLabel19.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            xrLabel19.SizeF = new System.Drawing.SizeF(220.0007F, 12.16669F);
            xrLabel19.StylePriority.UseFont = false;
            xrLabel19.StylePriority.UseTextAlignment = false;
            xrLabel19.Text = "xrLabel19";
            xrLabel19.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopRight;
            // 
            // xrLabel18
            // 
            xrLabel18.ExpressionBindings.AddRange(new DevExpress.XtraReports.UI.ExpressionBinding[] {
            new DevExpress.XtraReports.UI.ExpressionBinding("BeforePrint", "Text", "?statusDocumento")});
            xrLabel18.Font = new DevExpress.Drawing.DXFont("Arial", 9F);
            xrLabel18.LocationFloat = new DevExpress.Utils.PointFloat(405.4183F, 18.16672F);
            xrLabel18.Multiline = true;
            xrLabel18.Name = "xrLabel18";
            xrLabel18.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            xrLabel18.SizeF = new System.Drawing.SizeF(327.7473F, 11.83334F);
            xrLabel18.StylePriority.UseFont = false;
            xrLabel18.StylePriority.UseTextAlignment = false;
            xrLabel18.Text = "xrLabel18";
            xrLabel18.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopRight;
            // 
            // xrLabel17
            // 
            xrLabel17.ExpressionBindings.AddRange(new DevExpress.XtraReports.UI.ExpressionBinding[] {
            new DevExpress.XtraReports.UI.ExpressionBinding("BeforePrint", "Text", "?NumeroDocumento")});
            xrLabel17.Font = new DevExpress.Drawing.DXFont("Arial", 11F, DevExpress.Drawing.DXFontStyle.Bold);
            xrLabel17.LocationFloat = new DevExpress.Utils.PointFloat(9.999809F, 198.1667F);
            xrLabel17.Multiline = true;
            xrLabel17.Name = "xrLabel17";
            xrLabel17.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            xrLabel17.SizeF = new System.Drawing.SizeF(275.1667F, 15.49998F);
            xrLabel17.StylePriority.UseFont = false;
            xrLabel17.StylePriority.UseTextAlignment = false;
            xrLabel17.Text = "xrLabel17";
            xrLabel17.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopLeft;
            // 
            // xrLabel14
            // 
            xrLabel14.ExpressionBindings.AddRange(new DevExpress.XtraReports.UI.ExpressionBinding[] {
            new DevExpress.XtraReports.UI.ExpressionBinding("BeforePrint", "Text", "?EnderecoCliente")});
            xrLabel14.Font = new DevExpress.Drawing.DXFont("Arial", 10F);
            xrLabel14.LocationFloat = new DevExpress.Utils.PointFloat(432.0377F, 113.3334F);
            xrLabel14.Multiline = true;
            xrLabel14.Name = "xrLabel14";
            xrLabel14.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            xrLabel14.SizeF = new System.Drawing.SizeF(303.1269F, 17.16667F);
            xrLabel14.StylePriority.UseFont = false;
            xrLabel14.StylePriority.UseTextAlignment = false;
            xrLabel14.Text = "xrLabel14";
            xrLabel14.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopRight;
            // 
            // xrLabel13
            // 
            xrLabel13.ExpressionBindings.AddRange(new DevExpress.XtraReports.UI.ExpressionBinding[] {
            new DevExpress.XtraReports.UI.ExpressionBinding("BeforePrint", "Text", "?descricaoClienteFornecedor+\': \'+?NomeCliente")});
            xrLabel13.Font = new DevExpress.Drawing.DXFont("Arial", 10F, DevExpress.Drawing.DXFontStyle.Bold);
            xrLabel13.LocationFloat = new DevExpress.Utils.PointFloat(432.0377F, 96.00003F);
            xrLabel13.Multiline = true;
            xrLabel13.Name = "xrLabel13";
            xrLabel13.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            xrLabel13.SizeF = new System.Drawing.SizeF(303.1269F, 17.33334F);
            xrLabel13.StylePriority.UseFont = false;
            xrLabel13.StylePriority.UseTextAlignment = false;
            xrLabel13.Text = "xrLabel13";
            xrLabel13.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopRight;
            // 
            // xrLabel12
            // 
            xrLabel12.Font = new DevExpress.Drawing.DXFont("Arial", 10F);
            xrLabel12.LocationFloat = new DevExpress.Utils.PointFloat(515.1646F, 78.00005F);
            xrLabel12.Multiline = true;
            xrLabel12.Name = "xrLabel12";
            xrLabel12.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            xrLabel12.SizeF = new System.Drawing.SizeF(219.9999F, 17.99998F);
            xrLabel12.StylePriority.UseFont = false;
            xrLabel12.StylePriority.UseTextAlignment = false;
            xrLabel12.Text = "Exmo.(s) Sr.(s)";
            xrLabel12.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopRight;
            // 
            // xrLabel11
            // 
            xrLabel11.ExpressionBindings.AddRange(new DevExpress.XtraReports.UI.ExpressionBinding[] {
            new DevExpress.XtraReports.UI.ExpressionBinding("BeforePrint", "Text", "?EmailEmpresa")});
            xrLabel11.Font = new DevExpress.Drawing.DXFont("Arial", 9.75F, DevExpress.Drawing.DXFontStyle.Bold);
            xrLabel11.LocationFloat = new DevExpress.Utils.PointFloat(57.15064F, 156.0001F);
            xrLabel11.Multiline = true;
            xrLabel11.Name = "xrLabel11";
            xrLabel11.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            xrLabel11.SizeF = new System.Drawing.SizeF(261.6667F, 13.00003F);
            xrLabel11.StylePriority.UseFont = false;
            xrLabel11.Text = "xrLabel11";
            // 
            // xrLabel10
            // 
            xrLabel10.Font = new DevExpress.Drawing.DXFont("Arial", 9.75F, DevExpress.Drawing.DXFontStyle.Bold);
            xrLabel10.LocationFloat = new DevExpress.Utils.PointFloat(9.999886F, 156.0001F);
            xrLabel10.Multiline = true;
            xrLabel10.Name = "xrLabel10";
            xrLabel10.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            xrLabel10.SizeF = new System.Drawing.SizeF(47.15076F, 13.00003F);
            xrLabel10.StylePriority.UseFont = false;
            xrLabel10.Text = "Email:";
            // 
            // xrLabel9
            // 
            xrLabel9.ExpressionBindings.AddRange(new DevExpress.XtraReports.UI.ExpressionBinding[] {
            new DevExpress.XtraReports.UI.ExpressionBinding("BeforePrint", "Text", "?SiteEmpresa")});
            xrLabel9.Font = new DevExpress.Drawing.DXFont("Arial", 9.75F, DevExpress.Drawing.DXFontStyle.Bold);
            xrLabel9.LocationFloat = new DevExpress.Utils.PointFloat(43.8173F, 138.8334F);
            xrLabel9.Multiline = true;
            xrLabel9.Name = "xrLabel9";
            xrLabel9.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            xrLabel9.SizeF = new System.Drawing.SizeF(272.5F, 17.16669F);
            xrLabel9.StylePriority.UseFont = false;
            xrLabel9.Text = "xrLabel9";
            // 
            // xrLabel8
            // 
            xrLabel8.Font = new DevExpress.Drawing.DXFont("Arial", 9.75F, DevExpress.Drawing.DXFontStyle.Bold);
            xrLabel8.LocationFloat = new DevExpress.Utils.PointFloat(9.999886F, 138.8334F);
            xrLabel8.Multiline = true;
            xrLabel8.Name = "xrLabel8";
            xrLabel8.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            xrLabel8.SizeF = new System.Drawing.SizeF(33.81743F, 17.16667F);
            xrLabel8.StylePriority.UseFont = false;
            xrLabel8.Text = "Site:";
            // 
            // xrLabel7
            // 
            xrLabel7.Font = new DevExpress.Drawing.DXFont("Arial", 9.75F, DevExpress.Drawing.DXFontStyle.Bold);
            xrLabel7.LocationFloat = new DevExpress.Utils.PointFloat(9.999809F, 121.1667F);
            xrLabel7.Multiline = true;
            xrLabel7.Name = "xrLabel7";
            xrLabel7.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            xrLabel7.SizeF = new System.Drawing.SizeF(66.66666F, 17.16667F);
            xrLabel7.StylePriority.UseFont = false;
            xrLabel7.Text = "Telefone:";
            // 
            // xrLabel6
            // 
            xrLabel6.ExpressionBindings.AddRange(new DevExpress.XtraReports.UI.ExpressionBinding[] {
            new DevExpress.XtraReports.UI.ExpressionBinding("BeforePrint", "Text", "?TelefoneEmpresa")});
            xrLabel6.Font = new DevExpress.Drawing.DXFont("Arial", 9.75F, DevExpress.Drawing.DXFontStyle.Bold);
            xrLabel6.LocationFloat = new DevExpress.Utils.PointFloat(76.66647F, 121.1667F);
            xrLabel6.Multiline = true;
            xrLabel6.Name = "xrLabel6";
            xrLabel6.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            xrLabel6.SizeF = new System.Drawing.SizeF(245.8334F, 17.16667F);
            xrLabel6.StylePriority.UseFont = false;
            xrLabel6.Text = "xrLabel6";
            // 
            // xrLabel5
            // 
            xrLabel5.ExpressionBindings.AddRange(new DevExpress.XtraReports.UI.ExpressionBinding[] {
            new DevExpress.XtraReports.UI.ExpressionBinding("BeforePrint", "Text", "?ProvinciaEmpresa")});
            xrLabel5.Font = new DevExpress.Drawing.DXFont("Arial", 9.75F);
            xrLabel5.LocationFloat = new DevExpress.Utils.PointFloat(9.999887F, 169.0001F);
            xrLabel5.Multiline = true;
            xrLabel5.Name = "xrLabel5";
            xrLabel5.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            xrLabel5.SizeF = new System.Drawing.SizeF(122.057F, 13.00002F);
            xrLabel5.StylePriority.UseFont = false;
            xrLabel5.Text = "xrLabel5";
            // 
            // xrLabel4
            // 
            xrLabel4.ExpressionBindings.AddRange(new DevExpress.XtraReports.UI.ExpressionBinding[] {
            new DevExpress.XtraReports.UI.ExpressionBinding("BeforePrint", "Text", "?EnderecoEmpresa")});
            xrLabel4.LocationFloat = new DevExpress.Utils.PointFloat(132.0568F, 169.0001F);
            xrLabel4.Multiline = true;
            xrLabel4.Name = "xrLabel4";
            xrLabel4.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            xrLabel4.SizeF = new System.Drawing.SizeF(292.6638F, 13.00001F);
            xrLabel4.Text = "xrLabel4";
            // 
            // xrLabel3
            // 
            xrLabel3.ExpressionBindings.AddRange(new DevExpress.XtraReports.UI.ExpressionBinding[] {
            new DevExpress.XtraReports.UI.ExpressionBinding("BeforePrint", "Text", "?NifEmpresa")});
            xrLabel3.Font = new DevExpress.Drawing.DXFont("Arial", 9.75F, DevExpress.Drawing.DXFontStyle.Bold);
            xrLabel3.LocationFloat = new DevExpress.Utils.PointFloat(117.2247F, 108.1667F);
            xrLabel3.Multiline = true;
            xrLabel3.Name = "xrLabel3";
            xrLabel3.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            xrLabel3.SizeF = new System.Drawing.SizeF(232.5F, 13F);
            xrLabel3.StylePriority.UseFont = false;
            xrLabel3.Text = "Contribuinte Nº: ";
            // 
            // xrLabel2
            // 
            xrLabel2.ExpressionBindings.AddRange(new DevExpress.XtraReports.UI.ExpressionBinding[] {
            new DevExpress.XtraReports.UI.ExpressionBinding("BeforePrint", "Text", "?NomeEmpresa")});
            xrLabel2.Font = new DevExpress.Drawing.DXFont("Arial", 10F, DevExpress.Drawing.DXFontStyle.Bold);
            xrLabel2.LocationFloat = new DevExpress.Utils.PointFloat(12.66388F, 96.00002F);
            xrLabel2.Multiline = true;
            xrLabel2.Name = "xrLabel2";
            xrLabel2.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            xrLabel2.SizeF = new System.Drawing.SizeF(404.983F, 12.16666F);
            xrLabel2.StylePriority.UseFont = false;
            xrLabel2.Text = "xrLabel1";
            // 
            // xrLabel1
            // 
            xrLabel1.LocationFloat = new DevExpress.Utils.PointFloat(9.999847F, 108.1667F);
            xrLabel1.Multiline = true;
            xrLabel1.Name = "xrLabel1";
            xrLabel1.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            xrLabel1.SizeF = new System.Drawing.SizeF(105.0033F, 13F);
            xrLabel1.Text = "Contribuinte Nº: ";
            // 
            // ReportFooter
            // 
            ReportFooter.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            xrLabel16,
            xrLabel41,
            xrLine4,
            xrLine2,
            xrLabel34,
            xrLabel35,
            xrLabel33,
            xrLabel30,
            xrLabel31,
            xrLabel28,
            xrLabel29,
            xrLabel26,
            xrLabel27,
            xrLabel24,
            xrLabel25,
            xrLabel22,
            xrLabel23,
            xrLabel21,
            xrLabel20});
            ReportFooter.HeightF = 181.3326F;
            ReportFooter.Name = "ReportFooter";
            // 
            // xrLabel16
            // 
            xrLabel16.Borders = DevExpress.XtraPrinting.BorderSide.None;
            xrLabel16.ExpressionBindings.AddRange(new DevExpress.XtraReports.UI.ExpressionBinding[] {
            new DevExpress.XtraReports.UI.ExpressionBinding("BeforePrint", "Text", "?contravalor")});
            xrLabel16.Font = new DevExpress.Drawing.DXFont("Arial", 8F);
            xrLabel16.LocationFloat = new DevExpress.Utils.PointFloat(628.9508F, 70.66676F);
            xrLabel16.Multiline = true;
            xrLabel16.Name = "xrLabel16";
            xrLabel16.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            xrLabel16.SizeF = new System.Drawing.SizeF(101.1754F, 17.16676F);
            xrLabel16.StylePriority.UseBorders = false;
            xrLabel16.StylePriority.UseFont = false;
            xrLabel16.StylePriority.UseTextAlignment = false;
            xrLabel16.Text = "00,00";
            xrLabel16.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopRight;
            xrLabel16.TextFormatString = "{0:n2}";
            // 
            // xrLabel41
            // 
            xrLabel41.Borders = DevExpress.XtraPrinting.BorderSide.None;
            xrLabel41.BorderWidth = 2F;
            xrLabel41.Font = new DevExpress.Drawing.DXFont("Arial", 9.75F);
            xrLabel41.LocationFloat = new DevExpress.Utils.PointFloat(3.91251E-05F, 141.3339F);
            xrLabel41.Multiline = true;
            xrLabel41.Name = "xrLabel41";
            xrLabel41.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            xrLabel41.SizeF = new System.Drawing.SizeF(735.1667F, 36.33376F);
            xrLabel41.StylePriority.UseBorders = false;
            xrLabel41.StylePriority.UseBorderWidth = false;
            xrLabel41.StylePriority.UseFont = false;
            xrLabel41.StylePriority.UseTextAlignment = false;
            xrLabel41.Text = "Assinatura do Adquerente\r\n__________________________________";
            xrLabel41.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopCenter;
            xrLabel41.Visible = false;
            // 
            // xrLine4
            // 
            xrLine4.BorderWidth = 2F;
            xrLine4.LineWidth = 2;
            xrLine4.LocationFloat = new DevExpress.Utils.PointFloat(477.2202F, 122.167F);
            xrLine4.Name = "xrLine4";
            xrLine4.SizeF = new System.Drawing.SizeF(254.9056F, 2.192978F);
            xrLine4.StylePriority.UseBorderWidth = false;
            // 
            // xrLine2
            // 
            xrLine2.BorderWidth = 1F;
            xrLine2.LocationFloat = new DevExpress.Utils.PointFloat(477.2202F, 0F);
            xrLine2.Name = "xrLine2";
            xrLine2.SizeF = new System.Drawing.SizeF(254.9056F, 2.00002F);
            xrLine2.StylePriority.UseBorderWidth = false;
            // 
            // xrLabel34
            // 
            xrLabel34.Borders = DevExpress.XtraPrinting.BorderSide.None;
            xrLabel34.Font = new DevExpress.Drawing.DXFont("Arial", 8F, DevExpress.Drawing.DXFontStyle.Bold);
            xrLabel34.LocationFloat = new DevExpress.Utils.PointFloat(480.2612F, 105.0002F);
            xrLabel34.Multiline = true;
            xrLabel34.Name = "xrLabel34";
            xrLabel34.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            xrLabel34.SizeF = new System.Drawing.SizeF(95.23138F, 17.16665F);
            xrLabel34.StylePriority.UseBorders = false;
            xrLabel34.StylePriority.UseFont = false;
            xrLabel34.Text = "Troco:";
            // 
            // xrLabel35
            // 
            xrLabel35.Borders = DevExpress.XtraPrinting.BorderSide.None;
            xrLabel35.ExpressionBindings.AddRange(new DevExpress.XtraReports.UI.ExpressionBinding[] {
            new DevExpress.XtraReports.UI.ExpressionBinding("BeforePrint", "Text", "?troco")});
            xrLabel35.Font = new DevExpress.Drawing.DXFont("Arial", 8F);
            xrLabel35.LocationFloat = new DevExpress.Utils.PointFloat(575.4926F, 105.0003F);
            xrLabel35.Multiline = true;
            xrLabel35.Name = "xrLabel35";
            xrLabel35.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            xrLabel35.SizeF = new System.Drawing.SizeF(154.6334F, 17.16667F);
            xrLabel35.StylePriority.UseBorders = false;
            xrLabel35.StylePriority.UseFont = false;
            xrLabel35.StylePriority.UseTextAlignment = false;
            xrLabel35.Text = "20000,00";
            xrLabel35.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopRight;
            xrLabel35.TextFormatString = "{0:n2}";
            // 
            // xrLabel33
            // 
            xrLabel33.Borders = DevExpress.XtraPrinting.BorderSide.None;
            xrLabel33.Font = new DevExpress.Drawing.DXFont("Arial", 8F, DevExpress.Drawing.DXFontStyle.Bold);
            xrLabel33.LocationFloat = new DevExpress.Utils.PointFloat(480.2612F, 70.66678F);
            xrLabel33.Multiline = true;
            xrLabel33.Name = "xrLabel33";
            xrLabel33.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            xrLabel33.SizeF = new System.Drawing.SizeF(148.6895F, 17.16674F);
            xrLabel33.StylePriority.UseBorders = false;
            xrLabel33.StylePriority.UseFont = false;
            xrLabel33.Text = "Contra Valor(USD):";
            // 
            // xrLabel30
            // 
            xrLabel30.Borders = DevExpress.XtraPrinting.BorderSide.None;
            xrLabel30.Font = new DevExpress.Drawing.DXFont("Arial", 8F, DevExpress.Drawing.DXFontStyle.Bold);
            xrLabel30.LocationFloat = new DevExpress.Utils.PointFloat(480.2612F, 87.83354F);
            xrLabel30.Multiline = true;
            xrLabel30.Name = "xrLabel30";
            xrLabel30.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            xrLabel30.SizeF = new System.Drawing.SizeF(95.23151F, 17.16666F);
            xrLabel30.StylePriority.UseBorders = false;
            xrLabel30.StylePriority.UseFont = false;
            xrLabel30.Text = "Pagamento:";
            // 
            // xrLabel31
            // 
            xrLabel31.Borders = DevExpress.XtraPrinting.BorderSide.None;
            xrLabel31.ExpressionBindings.AddRange(new DevExpress.XtraReports.UI.ExpressionBinding[] {
            new DevExpress.XtraReports.UI.ExpressionBinding("BeforePrint", "Text", "?pagamento")});
            xrLabel31.Font = new DevExpress.Drawing.DXFont("Arial", 8F);
            xrLabel31.LocationFloat = new DevExpress.Utils.PointFloat(575.4926F, 87.83353F);
            xrLabel31.Multiline = true;
            xrLabel31.Name = "xrLabel31";
            xrLabel31.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            xrLabel31.SizeF = new System.Drawing.SizeF(154.6334F, 17.16666F);
            xrLabel31.StylePriority.UseBorders = false;
            xrLabel31.StylePriority.UseFont = false;
            xrLabel31.StylePriority.UseTextAlignment = false;
            xrLabel31.Text = "20000,00";
            xrLabel31.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopRight;
            xrLabel31.TextFormatString = "{0:n2}";
            // 
            // xrLabel28
            // 
            xrLabel28.Borders = DevExpress.XtraPrinting.BorderSide.None;
            xrLabel28.BorderWidth = 2F;
            xrLabel28.Font = new DevExpress.Drawing.DXFont("Arial", 8F, DevExpress.Drawing.DXFontStyle.Bold);
            xrLabel28.LocationFloat = new DevExpress.Utils.PointFloat(480.2612F, 124.1673F);
            xrLabel28.Multiline = true;
            xrLabel28.Name = "xrLabel28";
            xrLabel28.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            xrLabel28.SizeF = new System.Drawing.SizeF(107.9952F, 17.16666F);
            xrLabel28.StylePriority.UseBorders = false;
            xrLabel28.StylePriority.UseBorderWidth = false;
            xrLabel28.StylePriority.UseFont = false;
            xrLabel28.Text = "Total (Kz)";
            // 
            // xrLabel29
            // 
            xrLabel29.Borders = DevExpress.XtraPrinting.BorderSide.None;
            xrLabel29.BorderWidth = 2F;
            xrLabel29.ExpressionBindings.AddRange(new DevExpress.XtraReports.UI.ExpressionBinding[] {
            new DevExpress.XtraReports.UI.ExpressionBinding("BeforePrint", "Text", "?totalIliquido+?imposto")});
            xrLabel29.Font = new DevExpress.Drawing.DXFont("Arial", 8F);
            xrLabel29.LocationFloat = new DevExpress.Utils.PointFloat(588.2564F, 124.1673F);
            xrLabel29.Multiline = true;
            xrLabel29.Name = "xrLabel29";
            xrLabel29.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            xrLabel29.SizeF = new System.Drawing.SizeF(141.8698F, 17.16675F);
            xrLabel29.StylePriority.UseBorders = false;
            xrLabel29.StylePriority.UseBorderWidth = false;
            xrLabel29.StylePriority.UseFont = false;
            xrLabel29.StylePriority.UseTextAlignment = false;
            xrLabel29.Text = "20000,00";
            xrLabel29.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopRight;
            xrLabel29.TextFormatString = "{0:n2}";
            // 
            // xrLabel26
            // 
            xrLabel26.Borders = DevExpress.XtraPrinting.BorderSide.None;
            xrLabel26.ExpressionBindings.AddRange(new DevExpress.XtraReports.UI.ExpressionBinding[] {
            new DevExpress.XtraReports.UI.ExpressionBinding("BeforePrint", "Text", "?retencao")});
            xrLabel26.Font = new DevExpress.Drawing.DXFont("Arial", 8F);
            xrLabel26.LocationFloat = new DevExpress.Utils.PointFloat(628.9507F, 53.50008F);
            xrLabel26.Multiline = true;
            xrLabel26.Name = "xrLabel26";
            xrLabel26.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            xrLabel26.SizeF = new System.Drawing.SizeF(101.1754F, 17.16676F);
            xrLabel26.StylePriority.UseBorders = false;
            xrLabel26.StylePriority.UseFont = false;
            xrLabel26.StylePriority.UseTextAlignment = false;
            xrLabel26.Text = "00,00";
            xrLabel26.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopRight;
            xrLabel26.TextFormatString = "{0:n2}";
            // 
            // xrLabel27
            // 
            xrLabel27.Borders = DevExpress.XtraPrinting.BorderSide.None;
            xrLabel27.Font = new DevExpress.Drawing.DXFont("Arial", 8F, DevExpress.Drawing.DXFontStyle.Bold);
            xrLabel27.LocationFloat = new DevExpress.Utils.PointFloat(480.2612F, 53.50008F);
            xrLabel27.Multiline = true;
            xrLabel27.Name = "xrLabel27";
            xrLabel27.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            xrLabel27.SizeF = new System.Drawing.SizeF(148.6895F, 17.16676F);
            xrLabel27.StylePriority.UseBorders = false;
            xrLabel27.StylePriority.UseFont = false;
            xrLabel27.Text = "Total Retenção na Fonte:";
            // 
            // xrLabel24
            // 
            xrLabel24.Borders = DevExpress.XtraPrinting.BorderSide.None;
            xrLabel24.ExpressionBindings.AddRange(new DevExpress.XtraReports.UI.ExpressionBinding[] {
            new DevExpress.XtraReports.UI.ExpressionBinding("BeforePrint", "Text", "?imposto")});
            xrLabel24.Font = new DevExpress.Drawing.DXFont("Arial", 8F);
            xrLabel24.LocationFloat = new DevExpress.Utils.PointFloat(587.2164F, 36.33326F);
            xrLabel24.Multiline = true;
            xrLabel24.Name = "xrLabel24";
            xrLabel24.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            xrLabel24.SizeF = new System.Drawing.SizeF(142.9097F, 17.16666F);
            xrLabel24.StylePriority.UseBorders = false;
            xrLabel24.StylePriority.UseFont = false;
            xrLabel24.StylePriority.UseTextAlignment = false;
            xrLabel24.Text = "20000,00";
            xrLabel24.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopRight;
            xrLabel24.TextFormatString = "{0:n2}";
            // 
            // xrLabel25
            // 
            xrLabel25.Borders = DevExpress.XtraPrinting.BorderSide.None;
            xrLabel25.Font = new DevExpress.Drawing.DXFont("Arial", 8F, DevExpress.Drawing.DXFontStyle.Bold);
            xrLabel25.LocationFloat = new DevExpress.Utils.PointFloat(480.2612F, 36.33336F);
            xrLabel25.Multiline = true;
            xrLabel25.Name = "xrLabel25";
            xrLabel25.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            xrLabel25.SizeF = new System.Drawing.SizeF(106.9552F, 17.16669F);
            xrLabel25.StylePriority.UseBorders = false;
            xrLabel25.StylePriority.UseFont = false;
            xrLabel25.Text = "Total Imposto:";
            // 
            // xrLabel22
            // 
            xrLabel22.Borders = DevExpress.XtraPrinting.BorderSide.None;
            xrLabel22.ExpressionBindings.AddRange(new DevExpress.XtraReports.UI.ExpressionBinding[] {
            new DevExpress.XtraReports.UI.ExpressionBinding("BeforePrint", "Text", "?desconto")});
            xrLabel22.Font = new DevExpress.Drawing.DXFont("Arial", 8F);
            xrLabel22.LocationFloat = new DevExpress.Utils.PointFloat(587.2164F, 19.16685F);
            xrLabel22.Multiline = true;
            xrLabel22.Name = "xrLabel22";
            xrLabel22.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            xrLabel22.SizeF = new System.Drawing.SizeF(142.9097F, 17.1666F);
            xrLabel22.StylePriority.UseBorders = false;
            xrLabel22.StylePriority.UseFont = false;
            xrLabel22.StylePriority.UseTextAlignment = false;
            xrLabel22.Text = "20000,00";
            xrLabel22.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopRight;
            xrLabel22.TextFormatString = "{0:n2}";
            // 
            // xrLabel23
            // 
            xrLabel23.Borders = DevExpress.XtraPrinting.BorderSide.None;
            xrLabel23.Font = new DevExpress.Drawing.DXFont("Arial", 8F, DevExpress.Drawing.DXFontStyle.Bold);
            xrLabel23.LocationFloat = new DevExpress.Utils.PointFloat(480.2612F, 19.16676F);
            xrLabel23.Multiline = true;
            xrLabel23.Name = "xrLabel23";
            xrLabel23.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            xrLabel23.SizeF = new System.Drawing.SizeF(106.9552F, 17.16666F);
            xrLabel23.StylePriority.UseBorders = false;
            xrLabel23.StylePriority.UseFont = false;
            xrLabel23.Text = "Total Desconto:";
            // 
            // xrLabel21
            // 
            xrLabel21.Borders = DevExpress.XtraPrinting.BorderSide.None;
            xrLabel21.Font = new DevExpress.Drawing.DXFont("Arial", 8F, DevExpress.Drawing.DXFontStyle.Bold);
            xrLabel21.LocationFloat = new DevExpress.Utils.PointFloat(480.2612F, 2.000023F);
            xrLabel21.Multiline = true;
            xrLabel21.Name = "xrLabel21";
            xrLabel21.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            xrLabel21.SizeF = new System.Drawing.SizeF(106.9552F, 17.16667F);
            xrLabel21.StylePriority.UseBorders = false;
            xrLabel21.StylePriority.UseFont = false;
            xrLabel21.Text = "Total Iliquido:";
            // 
            // xrLabel20
            // 
            xrLabel20.Borders = DevExpress.XtraPrinting.BorderSide.None;
            xrLabel20.ExpressionBindings.AddRange(new DevExpress.XtraReports.UI.ExpressionBinding[] {
            new DevExpress.XtraReports.UI.ExpressionBinding("BeforePrint", "Text", "?totalIliquido")});
            xrLabel20.Font = new DevExpress.Drawing.DXFont("Arial", 8F);
            xrLabel20.LocationFloat = new DevExpress.Utils.PointFloat(587.2164F, 2.000214F);
            xrLabel20.Multiline = true;
            xrLabel20.Name = "xrLabel20";
            xrLabel20.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            xrLabel20.SizeF = new System.Drawing.SizeF(142.9097F, 17.16667F);
            xrLabel20.StylePriority.UseBorders = false;
            xrLabel20.StylePriority.UseFont = false;
            xrLabel20.StylePriority.UseTextAlignment = false;
            xrLabel20.Text = "20000,00";
            xrLabel20.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopRight;
            xrLabel20.TextFormatString = "{0:n2}";
            // 
            // xrLabel15
            // 
            xrLabel15.ExpressionBindings.AddRange(new DevExpress.XtraReports.UI.ExpressionBinding[] {
            new DevExpress.XtraReports.UI.ExpressionBinding("BeforePrint", "Text", "?has")});
            xrLabel15.Font = new DevExpress.Drawing.DXFont("Arial", 8F);
            xrLabel15.LocationFloat = new DevExpress.Utils.PointFloat(0F, 10.41662F);
            xrLabel15.Multiline = true;
            xrLabel15.Name = "xrLabel15";
            xrLabel15.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            xrLabel15.SizeF = new System.Drawing.SizeF(735.1667F, 13.83333F);
            xrLabel15.StylePriority.UseFont = false;
            xrLabel15.StylePriority.UseTextAlignment = false;
            xrLabel15.Text = "xrLabel15";
            xrLabel15.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopCenter;
            // 
            // NomeEmpresa
            // 
            NomeEmpresa.Description = "Parameter1";
            NomeEmpresa.Name = "NomeEmpresa";
            // 
            // NifEmpresa
            // 
            NifEmpresa.Description = "Parameter1";
            NifEmpresa.Name = "NifEmpresa";
            // 
            // ProvinciaEmpresa
            // 
            ProvinciaEmpresa.Description = "Parameter1";
            ProvinciaEmpresa.Name = "ProvinciaEmpresa";
            // 
            // TelefoneEmpresa
            // 
            TelefoneEmpresa.Description = "Parameter1";
            TelefoneEmpresa.Name = "TelefoneEmpresa";
            // 
            // EnderecoEmpresa
            // 
            EnderecoEmpresa.Description = "Parameter1";
            EnderecoEmpresa.Name = "EnderecoEmpresa";
            // 
            // NomeCliente
            // 
            NomeCliente.Description = "Parameter1";
            NomeCliente.Name = "NomeCliente";
            // 
            // NifCliente
            // 
            NifCliente.Description = "Parameter1";
            NifCliente.Name = "NifCliente";
            NifCliente.ValueInfo = "0";
            // 
            // EnderecoCliente
            // 
            EnderecoCliente.Description = "Parameter1";
            EnderecoCliente.Name = "EnderecoCliente";
            // 
            // SiteEmpresa
            // 
            SiteEmpresa.Description = "Parameter1";
            SiteEmpresa.Name = "SiteEmpresa";
            // 
            // EmailEmpresa
            // 
            EmailEmpresa.Description = "Parameter1";
            EmailEmpresa.Name = "EmailEmpresa";
            // 
            // NumeroDocumento
            // 
            NumeroDocumento.Description = "Parameter1";
            NumeroDocumento.Name = "NumeroDocumento";
            // 
            // statusDocumento
            // 
            statusDocumento.Description = "Parameter1";
            statusDocumento.Name = "statusDocumento";
            // 
            // QrCode
            // 
            QrCode.Description = "Parameter1";
            QrCode.Name = "QrCode";
            // 
            // TipoDocumento
            // 
            TipoDocumento.Description = "Parameter1";
            TipoDocumento.Name = "TipoDocumento";
            TipoDocumento.ValueInfo = "0";
            // 
            // totalIliquido
            // 
            totalIliquido.Description = "Parameter1";
            totalIliquido.Name = "totalIliquido";
            totalIliquido.Type = typeof(decimal);
            totalIliquido.ValueInfo = "0";
            // 
            // desconto
            // 
            desconto.Description = "Parameter1";
            desconto.Name = "desconto";
            desconto.Type = typeof(decimal);
            desconto.ValueInfo = "0";
            // 
            // imposto
            // 
            imposto.Description = "Parameter1";
            imposto.Name = "imposto";
            imposto.Type = typeof(decimal);
            imposto.ValueInfo = "0";
            // 
            // pagamento
            // 
            pagamento.Description = "Parameter1";
            pagamento.Name = "pagamento";
            pagamento.Type = typeof(decimal);
            pagamento.ValueInfo = "0";
            // 
            // total
            // 
            total.Description = "Parameter1";
            total.Name = "total";
            total.Type = typeof(decimal);
            total.ValueInfo = "0";
            // 
            // has
            // 
            has.Description = "Parameter1";
            has.Name = "has";
            // 
            // data
            // 
            data.Description = "Parameter1";
            data.Name = "data";
            data.ValueInfo = "07/08/2021";
            // 
            // hora
            // 
            hora.Description = "Parameter1";
            hora.Name = "hora";
            // 
            // PageFooter
            // 
            PageFooter.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            xrLabel45,
            xrLabel42,
            xrLabel40,
            xrLabel39,
            xrPageInfo1,
            xrLabel37,
            xrLabel15});
            PageFooter.HeightF = 120.8346F;
            PageFooter.Name = "PageFooter";
            // 
            // xrLabel45
            // 
            xrLabel45.ExpressionBindings.AddRange(new DevExpress.XtraReports.UI.ExpressionBinding[] {
            new DevExpress.XtraReports.UI.ExpressionBinding("BeforePrint", "Text", "[?ObsFacrura]")});
            xrLabel45.Font = new DevExpress.Drawing.DXFont("Arial", 9F);
            xrLabel45.LocationFloat = new DevExpress.Utils.PointFloat(3.814697E-05F, 90F);
            xrLabel45.Multiline = true;
            xrLabel45.Name = "xrLabel45";
            xrLabel45.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            xrLabel45.SizeF = new System.Drawing.SizeF(735.1645F, 30.83456F);
            xrLabel45.StylePriority.UseFont = false;
            xrLabel45.StylePriority.UseTextAlignment = false;
            xrLabel45.Text = "xrLabel15";
            xrLabel45.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopLeft;
            // 
            // xrLabel42
            // 
            xrLabel42.BorderColor = System.Drawing.Color.Silver;
            xrLabel42.BorderDashStyle = DevExpress.XtraPrinting.BorderDashStyle.Solid;
            xrLabel42.Borders = DevExpress.XtraPrinting.BorderSide.Top | DevExpress.XtraPrinting.BorderSide.Bottom;
            xrLabel42.BorderWidth = 2F;
            xrLabel42.ExpressionBindings.AddRange(new DevExpress.XtraReports.UI.ExpressionBinding[] {
            new DevExpress.XtraReports.UI.ExpressionBinding("BeforePrint", "Text", "?nomeSoftware")});
            xrLabel42.Font = new DevExpress.Drawing.DXFont("Arial", 8F, DevExpress.Drawing.DXFontStyle.Bold);
            xrLabel42.LocationFloat = new DevExpress.Utils.PointFloat(0F, 35.99998F);
            xrLabel42.Multiline = true;
            xrLabel42.Name = "xrLabel42";
            xrLabel42.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            xrLabel42.SizeF = new System.Drawing.SizeF(735.1645F, 21.33335F);
            xrLabel42.StylePriority.UseBorderColor = false;
            xrLabel42.StylePriority.UseBorderDashStyle = false;
            xrLabel42.StylePriority.UseBorders = false;
            xrLabel42.StylePriority.UseBorderWidth = false;
            xrLabel42.StylePriority.UseFont = false;
            xrLabel42.StylePriority.UseTextAlignment = false;
            xrLabel42.Text = "xrLabel15";
            xrLabel42.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopCenter;
            // 
            // xrLabel40
            // 
            xrLabel40.ExpressionBindings.AddRange(new DevExpress.XtraReports.UI.ExpressionBinding[] {
            new DevExpress.XtraReports.UI.ExpressionBinding("BeforePrint", "Text", "\'Utilizador: \'+?Utilizador")});
            xrLabel40.Font = new DevExpress.Drawing.DXFont("Arial", 9F);
            xrLabel40.LocationFloat = new DevExpress.Utils.PointFloat(464.4686F, 76.16668F);
            xrLabel40.Multiline = true;
            xrLabel40.Name = "xrLabel40";
            xrLabel40.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            xrLabel40.SizeF = new System.Drawing.SizeF(270.6969F, 13.83333F);
            xrLabel40.StylePriority.UseFont = false;
            xrLabel40.StylePriority.UseTextAlignment = false;
            xrLabel40.Text = "xrLabel15";
            xrLabel40.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopRight;
            // 
            // xrLabel39
            // 
            xrLabel39.ExpressionBindings.AddRange(new DevExpress.XtraReports.UI.ExpressionBinding[] {
            new DevExpress.XtraReports.UI.ExpressionBinding("BeforePrint", "Text", "\'Regime: \'+?Regime")});
            xrLabel39.Font = new DevExpress.Drawing.DXFont("Arial", 9F);
            xrLabel39.LocationFloat = new DevExpress.Utils.PointFloat(0F, 76.16663F);
            xrLabel39.Multiline = true;
            xrLabel39.Name = "xrLabel39";
            xrLabel39.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            xrLabel39.SizeF = new System.Drawing.SizeF(242.5628F, 13.83333F);
            xrLabel39.StylePriority.UseFont = false;
            xrLabel39.StylePriority.UseTextAlignment = false;
            xrLabel39.Text = "xrLabel15";
            xrLabel39.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopLeft;
            // 
            // xrPageInfo1
            // 
            xrPageInfo1.Font = new DevExpress.Drawing.DXFont("Arial", 8F);
            xrPageInfo1.LocationFloat = new DevExpress.Utils.PointFloat(0F, 57.33332F);
            xrPageInfo1.Name = "xrPageInfo1";
            xrPageInfo1.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            xrPageInfo1.SizeF = new System.Drawing.SizeF(735.1667F, 18.83331F);
            xrPageInfo1.StylePriority.UseFont = false;
            xrPageInfo1.StylePriority.UseTextAlignment = false;
            xrPageInfo1.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopCenter;
            xrPageInfo1.TextFormatString = "página {0} de {1}";
            // 
            // xrLabel37
            // 
            xrLabel37.BorderColor = System.Drawing.Color.Silver;
            xrLabel37.BorderDashStyle = DevExpress.XtraPrinting.BorderDashStyle.Solid;
            xrLabel37.Borders = DevExpress.XtraPrinting.BorderSide.None;
            xrLabel37.BorderWidth = 2F;
            xrLabel37.ExpressionBindings.AddRange(new DevExpress.XtraReports.UI.ExpressionBinding[] {
            new DevExpress.XtraReports.UI.ExpressionBinding("BeforePrint", "Text", "\'Numerocão Interna: \'+?Nordem+\' Impresso aos \'+?UserImprimir")});
            xrLabel37.Font = new DevExpress.Drawing.DXFont("Arial", 8F, DevExpress.Drawing.DXFontStyle.Bold);
            xrLabel37.LocationFloat = new DevExpress.Utils.PointFloat(0F, 24.24995F);
            xrLabel37.Multiline = true;
            xrLabel37.Name = "xrLabel37";
            xrLabel37.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            xrLabel37.SizeF = new System.Drawing.SizeF(735.1667F, 11.75003F);
            xrLabel37.StylePriority.UseBorderColor = false;
            xrLabel37.StylePriority.UseBorderDashStyle = false;
            xrLabel37.StylePriority.UseBorders = false;
            xrLabel37.StylePriority.UseBorderWidth = false;
            xrLabel37.StylePriority.UseFont = false;
            xrLabel37.StylePriority.UseTextAlignment = false;
            xrLabel37.Text = "xrLabel15";
            xrLabel37.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopCenter;
            // 
            // bensColocadosAdisposicao
            // 
            bensColocadosAdisposicao.Description = "Parameter1";
            bensColocadosAdisposicao.Name = "bensColocadosAdisposicao";
            // 
            // Regime
            // 
            Regime.Description = "Parameter1";
            Regime.Name = "Regime";
            // 
            // Utilizador
            // 
            Utilizador.Description = "Parameter1";
            Utilizador.Name = "Utilizador";
            // 
            // logoEmpresa
            // 
            logoEmpresa.Description = "Parameter1";
            logoEmpresa.Name = "logoEmpresa";
            // 
            // nomeSoftware
            // 
            nomeSoftware.Description = "Parameter1";
            nomeSoftware.Name = "nomeSoftware";
            // 
            // dataRefDocumento
            // 
            dataRefDocumento.Description = "Parameter1";
            dataRefDocumento.Name = "dataRefDocumento";
            // 
            // DetailReport
            // 
            DetailReport.Bands.AddRange(new DevExpress.XtraReports.UI.Band[] {
            Detail1});
            DetailReport.DataSource = objectDataSource4;
            DetailReport.Level = 0;
            DetailReport.Name = "DetailReport";
            // 
            // Detail1
            // 
            Detail1.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            xrPageBreak1,
            xrTable2});
            Detail1.HeightF = 19.6667F;
            Detail1.Name = "Detail1";
            // 
            // xrPageBreak1
            // 
            xrPageBreak1.LocationFloat = new DevExpress.Utils.PointFloat(0F, 14.16667F);
            xrPageBreak1.Name = "xrPageBreak1";
            xrPageBreak1.Visible = false;
            // 
            // DetailReport1
            // 
            DetailReport1.Bands.AddRange(new DevExpress.XtraReports.UI.Band[] {
            Detail2,
            ReportHeader2});
            DetailReport1.DataSource = objectDataSource1;
            DetailReport1.Level = 1;
            DetailReport1.Name = "DetailReport1";
            // 
            // Detail2
            // 
            Detail2.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            xrTable6});
            Detail2.HeightF = 14.16667F;
            Detail2.Name = "Detail2";
            // 
            // xrTable6
            // 
            xrTable6.BorderColor = System.Drawing.Color.Silver;
            xrTable6.BorderDashStyle = DevExpress.XtraPrinting.BorderDashStyle.Double;
            xrTable6.Borders = DevExpress.XtraPrinting.BorderSide.Top;
            xrTable6.BorderWidth = 0.5F;
            xrTable6.Font = new DevExpress.Drawing.DXFont("Arial", 9F);
            xrTable6.ForeColor = System.Drawing.Color.Black;
            xrTable6.LocationFloat = new DevExpress.Utils.PointFloat(12.66663F, 0F);
            xrTable6.Name = "xrTable6";
            xrTable6.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 96F);
            xrTable6.Rows.AddRange(new DevExpress.XtraReports.UI.XRTableRow[] {
                        xrTableRow6});
            xrTable6.SizeF = new System.Drawing.SizeF(724.3334F, 14.16667F);
            xrTable6.StylePriority.UseBorderColor = false;
            xrTable6.StylePriority.UseBorderDashStyle = false;
            xrTable6.StylePriority.UseBorders = false;
            xrTable6.StylePriority.UseBorderWidth = false;
            xrTable6.StylePriority.UseFont = false;
            xrTable6.StylePriority.UseForeColor = false;
            // 
            // xrTableRow6
            // 
            xrTableRow6.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
                        xrTableCell70,
                        xrTableCell71,
                        xrTableCell72,
                        xrTableCell73,
                        xrTableCell74,
                        xrTableCell75,
                        xrTableCell76,
                        xrTableCell77,
                        xrTableCell78,
                        xrTableCell79,
                        xrTableCell80,
                        xrTableCell81,
                        xrTableCell82,
                        xrTableCell83,
                        xrTableCell84});
            xrTableRow6.Name = "xrTableRow6";
            xrTableRow6.Weight = 1D;
            // 
            // xrTableCell70
            // 
            xrTableCell70.BorderDashStyle = DevExpress.XtraPrinting.BorderDashStyle.Double;
            xrTableCell70.Borders = DevExpress.XtraPrinting.BorderSide.Top;
            xrTableCell70.BorderWidth = 1F;
            xrTableCell70.ExpressionBindings.AddRange(new DevExpress.XtraReports.UI.ExpressionBinding[] {
            new DevExpress.XtraReports.UI.ExpressionBinding("BeforePrint", "Text", "[ID_ITENS_DOCUMENTOS]")});
            xrTableCell70.Font = new DevExpress.Drawing.DXFont("Arial", 7F);
            xrTableCell70.Multiline = true;
            xrTableCell70.Name = "xrTableCell70";
            xrTableCell70.StylePriority.UseBorderDashStyle = false;
            xrTableCell70.StylePriority.UseBorders = false;
            xrTableCell70.StylePriority.UseBorderWidth = false;
            xrTableCell70.StylePriority.UseFont = false;
            xrTableCell70.Text = "xrTableCell8";
            xrTableCell70.Weight = 1.1391726796397559D;
            // 
            // xrTableCell71
            // 
            xrTableCell71.BorderDashStyle = DevExpress.XtraPrinting.BorderDashStyle.Double;
            xrTableCell71.Borders = DevExpress.XtraPrinting.BorderSide.None;
            xrTableCell71.Font = new DevExpress.Drawing.DXFont("Arial", 8F);
            xrTableCell71.Multiline = true;
            xrTableCell71.Name = "xrTableCell71";
            xrTableCell71.StylePriority.UseBorderDashStyle = false;
            xrTableCell71.StylePriority.UseBorders = false;
            xrTableCell71.StylePriority.UseFont = false;
            xrTableCell71.StylePriority.UseTextAlignment = false;
            xrTableCell71.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopCenter;
            xrTableCell71.Weight = 0.05468316069971302D;
            // 
            // xrTableCell72
            // 
            xrTableCell72.BorderWidth = 1F;
            xrTableCell72.ExpressionBindings.AddRange(new DevExpress.XtraReports.UI.ExpressionBinding[] {
            new DevExpress.XtraReports.UI.ExpressionBinding("BeforePrint", "Text", "[DESCRICAO_COM_MOTIVO_ISECAO]")});
            xrTableCell72.Font = new DevExpress.Drawing.DXFont("Arial", 7F);
            xrTableCell72.Multiline = true;
            xrTableCell72.Name = "xrTableCell72";
            xrTableCell72.StylePriority.UseBorderWidth = false;
            xrTableCell72.StylePriority.UseFont = false;
            xrTableCell72.Text = "xrTableCell9";
            xrTableCell72.Weight = 5.396137154699037D;
            // 
            // xrTableCell73
            // 
            xrTableCell73.Borders = DevExpress.XtraPrinting.BorderSide.None;
            xrTableCell73.Multiline = true;
            xrTableCell73.Name = "xrTableCell73";
            xrTableCell73.StylePriority.UseBorders = false;
            xrTableCell73.Weight = 0.052670132886825094D;
            // 
            // xrTableCell74
            // 
            xrTableCell74.BorderWidth = 1F;
            xrTableCell74.ExpressionBindings.AddRange(new DevExpress.XtraReports.UI.ExpressionBinding[] {
            new DevExpress.XtraReports.UI.ExpressionBinding("BeforePrint", "Text", "[PRECO_UNI]")});
            xrTableCell74.Font = new DevExpress.Drawing.DXFont("Arial", 7F);
            xrTableCell74.Multiline = true;
            xrTableCell74.Name = "xrTableCell74";
            xrTableCell74.StylePriority.UseBorderWidth = false;
            xrTableCell74.StylePriority.UseFont = false;
            xrTableCell74.StylePriority.UseTextAlignment = false;
            xrTableCell74.Text = "xrTableCell10";
            xrTableCell74.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopRight;
            xrTableCell74.TextFormatString = "{0:n2}";
            xrTableCell74.Weight = 1.6999743134451757D;
            // 
            // xrTableCell75
            // 
            xrTableCell75.Borders = DevExpress.XtraPrinting.BorderSide.None;
            xrTableCell75.Font = new DevExpress.Drawing.DXFont("Arial", 8F);
            xrTableCell75.Multiline = true;
            xrTableCell75.Name = "xrTableCell75";
            xrTableCell75.StylePriority.UseBorders = false;
            xrTableCell75.StylePriority.UseFont = false;
            xrTableCell75.StylePriority.UseTextAlignment = false;
            xrTableCell75.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopRight;
            xrTableCell75.Weight = 0.3509291441367438D;
            // 
            // xrTableCell76
            // 
            xrTableCell76.BorderWidth = 1F;
            xrTableCell76.ExpressionBindings.AddRange(new DevExpress.XtraReports.UI.ExpressionBinding[] {
            new DevExpress.XtraReports.UI.ExpressionBinding("BeforePrint", "Text", "[UNI]")});
            xrTableCell76.Font = new DevExpress.Drawing.DXFont("Arial", 7F);
            xrTableCell76.Multiline = true;
            xrTableCell76.Name = "xrTableCell76";
            xrTableCell76.StylePriority.UseBorderWidth = false;
            xrTableCell76.StylePriority.UseFont = false;
            xrTableCell76.StylePriority.UseTextAlignment = false;
            xrTableCell76.Text = "xrTableCell11";
            xrTableCell76.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopCenter;
            xrTableCell76.Weight = 1.8417041008477915D;
            // 
            // xrTableCell77
            // 
            xrTableCell77.Borders = DevExpress.XtraPrinting.BorderSide.None;
            xrTableCell77.Font = new DevExpress.Drawing.DXFont("Arial", 8F);
            xrTableCell77.Multiline = true;
            xrTableCell77.Name = "xrTableCell77";
            xrTableCell77.StylePriority.UseBorders = false;
            xrTableCell77.StylePriority.UseFont = false;
            xrTableCell77.StylePriority.UseTextAlignment = false;
            xrTableCell77.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopCenter;
            xrTableCell77.Weight = 0.2723423293981757D;
            // 
            // xrTableCell78
            // 
            xrTableCell78.BorderWidth = 1F;
            xrTableCell78.ExpressionBindings.AddRange(new DevExpress.XtraReports.UI.ExpressionBinding[] {
            new DevExpress.XtraReports.UI.ExpressionBinding("BeforePrint", "Text", "[QTD]")});
            xrTableCell78.Font = new DevExpress.Drawing.DXFont("Arial", 7F);
            xrTableCell78.Multiline = true;
            xrTableCell78.Name = "xrTableCell78";
            xrTableCell78.StylePriority.UseBorderWidth = false;
            xrTableCell78.StylePriority.UseFont = false;
            xrTableCell78.StylePriority.UseTextAlignment = false;
            xrTableCell78.Text = "xrTableCell12";
            xrTableCell78.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopRight;
            xrTableCell78.TextFormatString = "{0:n2}";
            xrTableCell78.Weight = 1.375915992876684D;
            // 
            // xrTableCell79
            // 
            xrTableCell79.Borders = DevExpress.XtraPrinting.BorderSide.None;
            xrTableCell79.Font = new DevExpress.Drawing.DXFont("Arial", 8F);
            xrTableCell79.Multiline = true;
            xrTableCell79.Name = "xrTableCell79";
            xrTableCell79.StylePriority.UseBorders = false;
            xrTableCell79.StylePriority.UseFont = false;
            xrTableCell79.StylePriority.UseTextAlignment = false;
            xrTableCell79.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopRight;
            xrTableCell79.Weight = 0.2924085880191003D;
            // 
            // xrTableCell80
            // 
            xrTableCell80.BorderWidth = 1F;
            xrTableCell80.ExpressionBindings.AddRange(new DevExpress.XtraReports.UI.ExpressionBinding[] {
            new DevExpress.XtraReports.UI.ExpressionBinding("BeforePrint", "Text", "[DESCONTO]")});
            xrTableCell80.Font = new DevExpress.Drawing.DXFont("Arial", 7F);
            xrTableCell80.Multiline = true;
            xrTableCell80.Name = "xrTableCell80";
            xrTableCell80.StylePriority.UseBorderWidth = false;
            xrTableCell80.StylePriority.UseFont = false;
            xrTableCell80.StylePriority.UseTextAlignment = false;
            xrTableCell80.Text = "xrTableCell13";
            xrTableCell80.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopRight;
            xrTableCell80.TextFormatString = "{0:n2}";
            xrTableCell80.Weight = 2.5242652751338404D;
            // 
            // xrTableCell81
            // 
            xrTableCell81.Borders = DevExpress.XtraPrinting.BorderSide.None;
            xrTableCell81.Font = new DevExpress.Drawing.DXFont("Arial", 8F);
            xrTableCell81.Multiline = true;
            xrTableCell81.Name = "xrTableCell81";
            xrTableCell81.StylePriority.UseBorders = false;
            xrTableCell81.StylePriority.UseFont = false;
            xrTableCell81.StylePriority.UseTextAlignment = false;
            xrTableCell81.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopRight;
            xrTableCell81.Weight = 0.2741361707231569D;
            // 
            // xrTableCell82
            // 
            xrTableCell82.BorderWidth = 1F;
            xrTableCell82.ExpressionBindings.AddRange(new DevExpress.XtraReports.UI.ExpressionBinding[] {
            new DevExpress.XtraReports.UI.ExpressionBinding("BeforePrint", "Text", "[TAXA]")});
            xrTableCell82.Font = new DevExpress.Drawing.DXFont("Arial", 7F);
            xrTableCell82.Multiline = true;
            xrTableCell82.Name = "xrTableCell82";
            xrTableCell82.StylePriority.UseBorderWidth = false;
            xrTableCell82.StylePriority.UseFont = false;
            xrTableCell82.StylePriority.UseTextAlignment = false;
            xrTableCell82.Text = "xrTableCell16";
            xrTableCell82.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopRight;
            xrTableCell82.TextFormatString = "{0:n2}";
            xrTableCell82.Weight = 1.61263294422636D;
            // 
            // xrTableCell83
            // 
            xrTableCell83.Borders = DevExpress.XtraPrinting.BorderSide.None;
            xrTableCell83.Font = new DevExpress.Drawing.DXFont("Arial", 8F);
            xrTableCell83.Multiline = true;
            xrTableCell83.Name = "xrTableCell83";
            xrTableCell83.StylePriority.UseBorders = false;
            xrTableCell83.StylePriority.UseFont = false;
            xrTableCell83.StylePriority.UseTextAlignment = false;
            xrTableCell83.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopRight;
            xrTableCell83.Weight = 0.31823574075588623D;
            // 
            // xrTableCell84
            // 
            xrTableCell84.BorderWidth = 1F;
            xrTableCell84.ExpressionBindings.AddRange(new DevExpress.XtraReports.UI.ExpressionBinding[] {
            new DevExpress.XtraReports.UI.ExpressionBinding("BeforePrint", "Text", "[TOTAL]")});
            xrTableCell84.Font = new DevExpress.Drawing.DXFont("Arial", 7F);
            xrTableCell84.Multiline = true;
            xrTableCell84.Name = "xrTableCell84";
            xrTableCell84.StylePriority.UseBorderWidth = false;
            xrTableCell84.StylePriority.UseFont = false;
            xrTableCell84.StylePriority.UseTextAlignment = false;
            xrTableCell84.Text = "xrTableCell14";
            xrTableCell84.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopRight;
            xrTableCell84.TextFormatString = "{0:n2}";
            xrTableCell84.Weight = 2.0018335294523375D;
            // 
            // ReportHeader2
            // 
            ReportHeader2.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            xrTable5});
            ReportHeader2.HeightF = 15F;
            ReportHeader2.Name = "ReportHeader2";
            // 
            // xrTable5
            // 
            xrTable5.Borders = DevExpress.XtraPrinting.BorderSide.Top | DevExpress.XtraPrinting.BorderSide.Bottom;
            xrTable5.Font = new DevExpress.Drawing.DXFont("Arial", 9F, DevExpress.Drawing.DXFontStyle.Bold);
            xrTable5.LocationFloat = new DevExpress.Utils.PointFloat(9.999815F, 0F);
            xrTable5.Name = "xrTable5";
            xrTable5.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 96F);
            xrTable5.Rows.AddRange(new DevExpress.XtraReports.UI.XRTableRow[] {
                        xrTableRow5});
            xrTable5.SizeF = new System.Drawing.SizeF(725.1669F, 15F);
            xrTable5.StylePriority.UseBorders = false;
            xrTable5.StylePriority.UseFont = false;
            // 
            // xrTableRow5
            // 
            xrTableRow5.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
                        xrTableCell53,
                        xrTableCell54,
                        xrTableCell55,
                        xrTableCell57,
                        xrTableCell58,
                        xrTableCell59,
                        xrTableCell61,
                        xrTableCell62,
                        xrTableCell63,
                        xrTableCell64,
                        xrTableCell65,
                        xrTableCell66,
                        xrTableCell67,
                        xrTableCell68,
                        xrTableCell69});
            xrTableRow5.Name = "xrTableRow5";
            xrTableRow5.Weight = 1D;
            // 
            // xrTableCell53
            // 
            xrTableCell53.Font = new DevExpress.Drawing.DXFont("Arial", 9F, DevExpress.Drawing.DXFontStyle.Bold);
            xrTableCell53.Multiline = true;
            xrTableCell53.Name = "xrTableCell53";
            xrTableCell53.StylePriority.UseFont = false;
            xrTableCell53.Text = "Artigo";
            xrTableCell53.Weight = 1.247521931235159D;
            // 
            // xrTableCell54
            // 
            xrTableCell54.Font = new DevExpress.Drawing.DXFont("Arial", 9F, DevExpress.Drawing.DXFontStyle.Bold);
            xrTableCell54.Multiline = true;
            xrTableCell54.Name = "xrTableCell54";
            xrTableCell54.StylePriority.UseFont = false;
            xrTableCell54.Weight = 0.051783508708399206D;
            // 
            // xrTableCell55
            // 
            xrTableCell55.Multiline = true;
            xrTableCell55.Name = "xrTableCell55";
            xrTableCell55.Text = "Descrição";
            xrTableCell55.Weight = 5.794179707421496D;
            // 
            // xrTableCell57
            // 
            xrTableCell57.Multiline = true;
            xrTableCell57.Name = "xrTableCell57";
            xrTableCell57.Weight = 0.05649150691621452D;
            // 
            // xrTableCell58
            // 
            xrTableCell58.Multiline = true;
            xrTableCell58.Name = "xrTableCell58";
            xrTableCell58.StylePriority.UseTextAlignment = false;
            xrTableCell58.Text = "Preço Uni";
            xrTableCell58.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopRight;
            xrTableCell58.Weight = 1.8249743157697358D;
            // 
            // xrTableCell59
            // 
            xrTableCell59.Multiline = true;
            xrTableCell59.Name = "xrTableCell59";
            xrTableCell59.StylePriority.UseTextAlignment = false;
            xrTableCell59.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopRight;
            xrTableCell59.Weight = 0.3765224989314674D;
            // 
            // xrTableCell61
            // 
            xrTableCell61.Multiline = true;
            xrTableCell61.Name = "xrTableCell61";
            xrTableCell61.StylePriority.UseTextAlignment = false;
            xrTableCell61.Text = "Unid.";
            xrTableCell61.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopCenter;
            xrTableCell61.Weight = 1.9767481751682712D;
            // 
            // xrTableCell62
            // 
            xrTableCell62.Multiline = true;
            xrTableCell62.Name = "xrTableCell62";
            xrTableCell62.StylePriority.UseTextAlignment = false;
            xrTableCell62.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopCenter;
            xrTableCell62.Weight = 0.29173691508642197D;
            // 
            // xrTableCell63
            // 
            xrTableCell63.Multiline = true;
            xrTableCell63.Name = "xrTableCell63";
            xrTableCell63.StylePriority.UseTextAlignment = false;
            xrTableCell63.Text = "Qtd";
            xrTableCell63.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopRight;
            xrTableCell63.Weight = 1.4721574571425122D;
            // 
            // xrTableCell64
            // 
            xrTableCell64.Multiline = true;
            xrTableCell64.Name = "xrTableCell64";
            xrTableCell64.StylePriority.UseTextAlignment = false;
            xrTableCell64.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopRight;
            xrTableCell64.Weight = 0.3135556193747627D;
            // 
            // xrTableCell65
            // 
            xrTableCell65.Multiline = true;
            xrTableCell65.Name = "xrTableCell65";
            xrTableCell65.StylePriority.UseTextAlignment = false;
            xrTableCell65.Text = "Desc";
            xrTableCell65.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopRight;
            xrTableCell65.Weight = 2.707139425409874D;
            // 
            // xrTableCell66
            // 
            xrTableCell66.Multiline = true;
            xrTableCell66.Name = "xrTableCell66";
            xrTableCell66.StylePriority.UseTextAlignment = false;
            xrTableCell66.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopRight;
            xrTableCell66.Weight = 0.29396178675172147D;
            // 
            // xrTableCell67
            // 
            xrTableCell67.Multiline = true;
            xrTableCell67.Name = "xrTableCell67";
            xrTableCell67.StylePriority.UseTextAlignment = false;
            xrTableCell67.Text = "Taxa %";
            xrTableCell67.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopRight;
            xrTableCell67.Weight = 1.7293680506117353D;
            // 
            // xrTableCell68
            // 
            xrTableCell68.Multiline = true;
            xrTableCell68.Name = "xrTableCell68";
            xrTableCell68.StylePriority.UseTextAlignment = false;
            xrTableCell68.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopRight;
            xrTableCell68.Weight = 0.3412884761121491D;
            // 
            // xrTableCell69
            // 
            xrTableCell69.Multiline = true;
            xrTableCell69.Name = "xrTableCell69";
            xrTableCell69.StylePriority.UseTextAlignment = false;
            xrTableCell69.Text = "Total S/Imp";
            xrTableCell69.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopRight;
            xrTableCell69.Weight = 2.146677126032077D;
            // 
            // DetailReport2
            // 
            DetailReport2.Bands.AddRange(new DevExpress.XtraReports.UI.Band[] {
            Detail3,
            ReportHeader3});
            DetailReport2.DataSource = objectDataSource3;
            DetailReport2.Level = 2;
            DetailReport2.Name = "DetailReport2";
            // 
            // Detail3
            // 
            Detail3.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            xrTable8});
            Detail3.HeightF = 17.16666F;
            Detail3.Name = "Detail3";
            // 
            // xrTable8
            // 
            xrTable8.BorderColor = System.Drawing.Color.Gainsboro;
            xrTable8.BorderDashStyle = DevExpress.XtraPrinting.BorderDashStyle.Double;
            xrTable8.Borders = DevExpress.XtraPrinting.BorderSide.Top;
            xrTable8.Font = new DevExpress.Drawing.DXFont("Arial", 8F);
            xrTable8.LocationFloat = new DevExpress.Utils.PointFloat(9.999886F, 0F);
            xrTable8.Name = "xrTable8";
            xrTable8.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 96F);
            xrTable8.Rows.AddRange(new DevExpress.XtraReports.UI.XRTableRow[] {
                        xrTableRow8});
            xrTable8.SizeF = new System.Drawing.SizeF(390.7503F, 17.16666F);
            xrTable8.StylePriority.UseBorderColor = false;
            xrTable8.StylePriority.UseBorderDashStyle = false;
            xrTable8.StylePriority.UseBorders = false;
            xrTable8.StylePriority.UseFont = false;
            // 
            // xrTableRow8
            // 
            xrTableRow8.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
                        xrTableCell52,
                        xrTableCell56,
                        xrTableCell60});
            xrTableRow8.Name = "xrTableRow8";
            xrTableRow8.Weight = 1D;
            // 
            // xrTableCell52
            // 
            xrTableCell52.ExpressionBindings.AddRange(new DevExpress.XtraReports.UI.ExpressionBinding[] {
            new DevExpress.XtraReports.UI.ExpressionBinding("BeforePrint", "Text", "[DESCRICAO]")});
            xrTableCell52.Font = new DevExpress.Drawing.DXFont("Arial", 7F);
            xrTableCell52.Multiline = true;
            xrTableCell52.Name = "xrTableCell52";
            xrTableCell52.StylePriority.UseFont = false;
            xrTableCell52.Text = "14%";
            xrTableCell52.Weight = 1.1864940459537818D;
            // 
            // xrTableCell56
            // 
            xrTableCell56.ExpressionBindings.AddRange(new DevExpress.XtraReports.UI.ExpressionBinding[] {
            new DevExpress.XtraReports.UI.ExpressionBinding("BeforePrint", "Text", "[INCIDENCIA]")});
            xrTableCell56.Font = new DevExpress.Drawing.DXFont("Arial", 7F);
            xrTableCell56.Multiline = true;
            xrTableCell56.Name = "xrTableCell56";
            xrTableCell56.StylePriority.UseFont = false;
            xrTableCell56.StylePriority.UseTextAlignment = false;
            xrTableCell56.Text = "0,00";
            xrTableCell56.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopRight;
            xrTableCell56.TextFormatString = "{0:n2}";
            xrTableCell56.Weight = 0.7798517400648501D;
            // 
            // xrTableCell60
            // 
            xrTableCell60.ExpressionBindings.AddRange(new DevExpress.XtraReports.UI.ExpressionBinding[] {
            new DevExpress.XtraReports.UI.ExpressionBinding("BeforePrint", "Text", "[IMPOSTO]")});
            xrTableCell60.Font = new DevExpress.Drawing.DXFont("Arial", 7F);
            xrTableCell60.Multiline = true;
            xrTableCell60.Name = "xrTableCell60";
            xrTableCell60.StylePriority.UseFont = false;
            xrTableCell60.StylePriority.UseTextAlignment = false;
            xrTableCell60.Text = "0,00";
            xrTableCell60.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopRight;
            xrTableCell60.TextFormatString = "{0:n2}";
            xrTableCell60.Weight = 0.8259620705299652D;
            // 
            // ReportHeader3
            // 
            ReportHeader3.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            xrLine6,
            xrLabel36,
            xrTable7});
            ReportHeader3.HeightF = 34.33339F;
            ReportHeader3.Name = "ReportHeader3";
            // 
            // xrLine6
            // 
            xrLine6.BorderDashStyle = DevExpress.XtraPrinting.BorderDashStyle.Dash;
            xrLine6.BorderWidth = 2F;
            xrLine6.LineWidth = 2;
            xrLine6.LocationFloat = new DevExpress.Utils.PointFloat(12.66388F, 15.16628F);
            xrLine6.Name = "xrLine6";
            xrLine6.SizeF = new System.Drawing.SizeF(390.7502F, 2.083333F);
            xrLine6.StylePriority.UseBorderDashStyle = false;
            xrLine6.StylePriority.UseBorderWidth = false;
            // 
            // xrLabel36
            // 
            xrLabel36.Font = new DevExpress.Drawing.DXFont("Arial", 8F, DevExpress.Drawing.DXFontStyle.Bold);
            xrLabel36.LocationFloat = new DevExpress.Utils.PointFloat(9.999962F, 0F);
            xrLabel36.Multiline = true;
            xrLabel36.Name = "xrLabel36";
            xrLabel36.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            xrLabel36.SizeF = new System.Drawing.SizeF(390.7502F, 17.16669F);
            xrLabel36.StylePriority.UseFont = false;
            xrLabel36.Text = "Quadro Resumo de Imposto";
            // 
            // xrTable7
            // 
            xrTable7.BorderColor = System.Drawing.Color.Gainsboro;
            xrTable7.BorderDashStyle = DevExpress.XtraPrinting.BorderDashStyle.Double;
            xrTable7.Borders = DevExpress.XtraPrinting.BorderSide.Top;
            xrTable7.Font = new DevExpress.Drawing.DXFont("Arial", 8F, DevExpress.Drawing.DXFontStyle.Bold);
            xrTable7.LocationFloat = new DevExpress.Utils.PointFloat(9.999962F, 17.1667F);
            xrTable7.Name = "xrTable7";
            xrTable7.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 96F);
            xrTable7.Rows.AddRange(new DevExpress.XtraReports.UI.XRTableRow[] {
                        xrTableRow7});
            xrTable7.SizeF = new System.Drawing.SizeF(390.7502F, 17.16669F);
            xrTable7.StylePriority.UseBorderColor = false;
            xrTable7.StylePriority.UseBorderDashStyle = false;
            xrTable7.StylePriority.UseBorders = false;
            xrTable7.StylePriority.UseFont = false;
            // 
            // xrTableRow7
            // 
            xrTableRow7.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
                        xrTableCell47,
                        xrTableCell49,
                        xrTableCell51});
            xrTableRow7.Name = "xrTableRow7";
            xrTableRow7.Weight = 1D;
            // 
            // xrTableCell47
            // 
            xrTableCell47.Multiline = true;
            xrTableCell47.Name = "xrTableCell47";
            xrTableCell47.Text = "DESCRIÇÃO";
            xrTableCell47.Weight = 1D;
            // 
            // xrTableCell49
            // 
            xrTableCell49.Multiline = true;
            xrTableCell49.Name = "xrTableCell49";
            xrTableCell49.StylePriority.UseTextAlignment = false;
            xrTableCell49.Text = "INCIDÊNCIA";
            xrTableCell49.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopRight;
            xrTableCell49.Weight = 0.6428615942943039D;
            // 
            // xrTableCell51
            // 
            xrTableCell51.Multiline = true;
            xrTableCell51.Name = "xrTableCell51";
            xrTableCell51.StylePriority.UseTextAlignment = false;
            xrTableCell51.Text = "IMPOSTO";
            xrTableCell51.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopRight;
            xrTableCell51.Weight = 0.7105492758337779D;
            // 
            // PageHeader
            // 
            PageHeader.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            xrLabel43,
            xrLabel1,
            xrPictureBox1,
            xrLabel38,
            xrLine1,
            xrTable4,
            xrLine3,
            xrTable3,
            xrLabel19,
            xrTable1,
            xrLabel18,
            xrLabel17,
            xrLabel14,
            xrLabel13,
            xrLabel12,
            xrLabel11,
            xrLabel10,
            xrLabel9,
            xrLabel8,
            xrLabel7,
            xrLabel6,
            xrLabel5,
            xrLabel4,
            xrLabel3,
            xrLabel2,
            xrPictureBox1a});
            PageHeader.HeightF = 293.3333F;
            PageHeader.Name = "PageHeader";
            // 
            // xrLabel43
            // 
            xrLabel43.ExpressionBindings.AddRange(new DevExpress.XtraReports.UI.ExpressionBinding[] {
            new DevExpress.XtraReports.UI.ExpressionBinding("BeforePrint", "Text", "?assegurado")});
            xrLabel43.Font = new DevExpress.Drawing.DXFont("Arial", 10F, DevExpress.Drawing.DXFontStyle.Bold);
            xrLabel43.LocationFloat = new DevExpress.Utils.PointFloat(343.0038F, 196.3333F);
            xrLabel43.Multiline = true;
            xrLabel43.Name = "xrLabel43";
            xrLabel43.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            xrLabel43.SizeF = new System.Drawing.SizeF(390.1618F, 17.33334F);
            xrLabel43.StylePriority.UseFont = false;
            xrLabel43.StylePriority.UseTextAlignment = false;
            xrLabel43.Text = "xrLabel13";
            xrLabel43.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopRight;
            // 
            // retencao
            // 
            retencao.Description = "Parameter1";
            retencao.Name = "retencao";
            retencao.Type = typeof(decimal);
            retencao.ValueInfo = "0";
            // 
            // troco
            // 
            troco.Description = "Parameter1";
            troco.Name = "troco";
            troco.Type = typeof(decimal);
            troco.ValueInfo = "0";
            // 
            // UserImprimir
            // 
            UserImprimir.Description = "Parameter1";
            UserImprimir.Name = "UserImprimir";
            // 
            // assegurado
            // 
            assegurado.Description = "Parameter1";
            assegurado.Name = "assegurado";
            // 
            // dataEntrega
            // 
            dataEntrega.Description = "Parameter1";
            dataEntrega.Name = "dataEntrega";
            // 
            // ObsFacrura
            // 
            ObsFacrura.Description = "Parameter1";
            ObsFacrura.Name = "ObsFacrura";
            // 
            // descricaoClienteFornecedor
            // 
            descricaoClienteFornecedor.Description = "Parameter1";
            descricaoClienteFornecedor.Name = "descricaoClienteFornecedor";
            // 
            // DetailReport3
            // 
            DetailReport3.Bands.AddRange(new DevExpress.XtraReports.UI.Band[] {
            Detail4,
            ReportHeader});
            DetailReport3.DataSource = objectDataSource2;
            DetailReport3.Level = 3;
            DetailReport3.Name = "DetailReport3";
            // 
            // Detail4
            // 
            Detail4.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            xrTable10});
            Detail4.HeightF = 17.16666F;
            Detail4.Name = "Detail4";
            // 
            // xrTable10
            // 
            xrTable10.BorderColor = System.Drawing.Color.Gainsboro;
            xrTable10.BorderDashStyle = DevExpress.XtraPrinting.BorderDashStyle.Double;
            xrTable10.Borders = DevExpress.XtraPrinting.BorderSide.Top;
            xrTable10.Font = new DevExpress.Drawing.DXFont("Arial", 8F);
            xrTable10.LocationFloat = new DevExpress.Utils.PointFloat(12.66665F, 0F);
            xrTable10.Name = "xrTable10";
            xrTable10.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 96F);
            xrTable10.Rows.AddRange(new DevExpress.XtraReports.UI.XRTableRow[] {
                        xrTableRow10});
            xrTable10.SizeF = new System.Drawing.SizeF(390.7474F, 17.16666F);
            xrTable10.StylePriority.UseBorderColor = false;
            xrTable10.StylePriority.UseBorderDashStyle = false;
            xrTable10.StylePriority.UseBorders = false;
            xrTable10.StylePriority.UseFont = false;
            // 
            // xrTableRow10
            // 
            xrTableRow10.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
                        xrTableCell44,
                        xrTableCell45,
                        xrTableCell46});
            xrTableRow10.Name = "xrTableRow10";
            xrTableRow10.Weight = 1D;
            // 
            // xrTableCell44
            // 
            xrTableCell44.ExpressionBindings.AddRange(new DevExpress.XtraReports.UI.ExpressionBinding[] {
            new DevExpress.XtraReports.UI.ExpressionBinding("BeforePrint", "Text", "[DESCRICAO]")});
            xrTableCell44.Font = new DevExpress.Drawing.DXFont("Arial", 7F);
            xrTableCell44.Multiline = true;
            xrTableCell44.Name = "xrTableCell44";
            xrTableCell44.StylePriority.UseFont = false;
            xrTableCell44.StylePriority.UseTextAlignment = false;
            xrTableCell44.Text = "Banco";
            xrTableCell44.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopLeft;
            xrTableCell44.Weight = 0.6621646284812281D;
            // 
            // xrTableCell45
            // 
            xrTableCell45.ExpressionBindings.AddRange(new DevExpress.XtraReports.UI.ExpressionBinding[] {
            new DevExpress.XtraReports.UI.ExpressionBinding("BeforePrint", "Text", "[NUMERO_CONTA]")});
            xrTableCell45.Font = new DevExpress.Drawing.DXFont("Arial", 7F);
            xrTableCell45.Multiline = true;
            xrTableCell45.Name = "xrTableCell45";
            xrTableCell45.StylePriority.UseFont = false;
            xrTableCell45.StylePriority.UseTextAlignment = false;
            xrTableCell45.Text = "Conta";
            xrTableCell45.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopLeft;
            xrTableCell45.Weight = 0.901123244298955D;
            // 
            // xrTableCell46
            // 
            xrTableCell46.ExpressionBindings.AddRange(new DevExpress.XtraReports.UI.ExpressionBinding[] {
            new DevExpress.XtraReports.UI.ExpressionBinding("BeforePrint", "Text", "[IBAN]")});
            xrTableCell46.Font = new DevExpress.Drawing.DXFont("Arial", 7F);
            xrTableCell46.Multiline = true;
            xrTableCell46.Name = "xrTableCell46";
            xrTableCell46.StylePriority.UseFont = false;
            xrTableCell46.StylePriority.UseTextAlignment = false;
            xrTableCell46.Text = "Iban";
            xrTableCell46.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopLeft;
            xrTableCell46.Weight = 1.436712127219817D;
            // 
            // ReportHeader
            // 
            ReportHeader.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            xrLine7,
            xrLabel44,
            xrTable9});
            ReportHeader.HeightF = 32.16679F;
            ReportHeader.Name = "ReportHeader";
            // 
            // xrLine7
            // 
            xrLine7.BorderDashStyle = DevExpress.XtraPrinting.BorderDashStyle.Double;
            xrLine7.BorderWidth = 2F;
            xrLine7.LineWidth = 2;
            xrLine7.LocationFloat = new DevExpress.Utils.PointFloat(12.66388F, 18.99944F);
            xrLine7.Name = "xrLine7";
            xrLine7.SizeF = new System.Drawing.SizeF(390.7502F, 2.083333F);
            xrLine7.StylePriority.UseBorderDashStyle = false;
            xrLine7.StylePriority.UseBorderWidth = false;
            // 
            // xrLabel44
            // 
            xrLabel44.Font = new DevExpress.Drawing.DXFont("Arial", 8F, DevExpress.Drawing.DXFontStyle.Bold);
            xrLabel44.LocationFloat = new DevExpress.Utils.PointFloat(12.66379F, 3.833084F);
            xrLabel44.Multiline = true;
            xrLabel44.Name = "xrLabel44";
            xrLabel44.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            xrLabel44.SizeF = new System.Drawing.SizeF(390.7502F, 17.16663F);
            xrLabel44.StylePriority.UseFont = false;
            xrLabel44.Text = "Coordernadas Bancarias";
            // 
            // xrTable9
            // 
            xrTable9.BorderColor = System.Drawing.Color.Gainsboro;
            xrTable9.BorderDashStyle = DevExpress.XtraPrinting.BorderDashStyle.Double;
            xrTable9.Borders = DevExpress.XtraPrinting.BorderSide.Top;
            xrTable9.Font = new DevExpress.Drawing.DXFont("Arial", 8F, DevExpress.Drawing.DXFontStyle.Bold);
            xrTable9.LocationFloat = new DevExpress.Utils.PointFloat(12.66665F, 20.99971F);
            xrTable9.Name = "xrTable9";
            xrTable9.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 96F);
            xrTable9.Rows.AddRange(new DevExpress.XtraReports.UI.XRTableRow[] {
                        xrTableRow9});
            xrTable9.SizeF = new System.Drawing.SizeF(390.7502F, 11.16708F);
            xrTable9.StylePriority.UseBorderColor = false;
            xrTable9.StylePriority.UseBorderDashStyle = false;
            xrTable9.StylePriority.UseBorders = false;
            xrTable9.StylePriority.UseFont = false;
            // 
            // xrTableRow9
            // 
            xrTableRow9.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
                        xrTableCell40,
                        xrTableCell41,
                        xrTableCell43});
            xrTableRow9.Name = "xrTableRow9";
            xrTableRow9.Weight = 1D;
            // 
            // xrTableCell40
            // 
            xrTableCell40.Multiline = true;
            xrTableCell40.Name = "xrTableCell40";
            xrTableCell40.StylePriority.UseTextAlignment = false;
            xrTableCell40.Text = "Banco";
            xrTableCell40.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopLeft;
            xrTableCell40.Weight = 0.6621598541819471D;
            // 
            // xrTableCell41
            // 
            xrTableCell41.Multiline = true;
            xrTableCell41.Name = "xrTableCell41";
            xrTableCell41.StylePriority.UseTextAlignment = false;
            xrTableCell41.Text = "Conta";
            xrTableCell41.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopLeft;
            xrTableCell41.Weight = 0.9011167183144007D;
            // 
            // xrTableCell43
            // 
            xrTableCell43.Multiline = true;
            xrTableCell43.Name = "xrTableCell43";
            xrTableCell43.StylePriority.UseTextAlignment = false;
            xrTableCell43.Text = "Iban";
            xrTableCell43.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopLeft;
            xrTableCell43.Weight = 1.4367234275036522D;
            // 
            // contravalor
            // 
            contravalor.Description = "Parameter1";
            contravalor.Name = "contravalor";
            // 
            // Nordem
            // 
            Nordem.Description = "Parameter1";
            Nordem.Name = "Nordem";
            // 
            // objectDataSource4
            // 
            objectDataSource4.DataSource = typeof(MODEL.Comercial.Relatorios.DTO_ItensDocumentos);
            objectDataSource4.Name = "objectDataSource4";
            // 
            // objectDataSource1
            // 
            objectDataSource1.DataSource = typeof(MODEL.Comercial.Relatorios.DTO_ItensDocumentos);
            objectDataSource1.Name = "objectDataSource1";
            // 
            // objectDataSource3
            // 
            objectDataSource3.DataSource = typeof(MODEL.Comercial.Relatorios.DTO_Quadro_Resumo_imposto);
            objectDataSource3.Name = "objectDataSource3";
            // 
            // objectDataSource2
            // 
            objectDataSource2.DataSource = typeof(MODEL.Comercial.Relatorios.DTO_Contas_Bancarias);
            objectDataSource2.Name = "objectDataSource2";
            // 
            // DocumentosComerciasHoteleiro
            // 
            Bands.AddRange(new DevExpress.XtraReports.UI.Band[] {
            TopMargin,
            BottomMargin,
            Detail,
            ReportFooter,
            PageFooter,
            DetailReport,
            DetailReport1,
            DetailReport2,
            PageHeader,
            DetailReport3});
            ComponentStorage.AddRange(new System.ComponentModel.IComponent[] {
            objectDataSource2,
            objectDataSource1,
            objectDataSource3,
            objectDataSource4});
            Font = new DevExpress.Drawing.DXFont("Arial", 9.75F);
            Margins = new DevExpress.Drawing.DXMargins(49F, 41F, 34F, 48F);
            PageHeight = 1169;
            PageWidth = 827;
            PaperKind = DevExpress.Drawing.Printing.DXPaperKind.A4;
            Parameters.AddRange(new DevExpress.XtraReports.Parameters.Parameter[] {
            NomeEmpresa,
            NifEmpresa,
            ProvinciaEmpresa,
            TelefoneEmpresa,
            EnderecoEmpresa,
            NomeCliente,
            NifCliente,
            EnderecoCliente,
            SiteEmpresa,
            EmailEmpresa,
            NumeroDocumento,
            statusDocumento,
            QrCode,
            TipoDocumento,
            totalIliquido,
            desconto,
            imposto,
            pagamento,
            total,
            has,
            data,
            hora,
            bensColocadosAdisposicao,
            Regime,
            Utilizador,
            logoEmpresa,
            nomeSoftware,
            dataRefDocumento,
            retencao,
            troco,
            UserImprimir,
            assegurado,
            dataEntrega,
            ObsFacrura,
            descricaoClienteFornecedor,
            contravalor,
            Nordem});
            Version = "22.2";
            ((System.ComponentModel.ISupportInitialize)(xrTable2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(xrTable1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(xrTable4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(xrTable3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(xrTable6)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(xrTable5)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(xrTable8)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(xrTable7)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(xrTable10)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(xrTable9)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(objectDataSource4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(objectDataSource1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(objectDataSource3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(objectDataSource2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this)).EndInit();
        }
    }
}
