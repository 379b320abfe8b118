namespace Brariro.Comercial.Relatorios {
    using DevExpress.XtraReports.UI;

    partial class ReportFichaMatricula {
        /// <summary> 
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing) {
            if (disposing && (components != null)) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Component Designer generated code

        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent() {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ReportFichaMatricula));
            TopMargin = new DevExpress.XtraReports.UI.TopMarginBand();
            xrLabel1 = new DevExpress.XtraReports.UI.XRLabel();
            xrLabel11 = new DevExpress.XtraReports.UI.XRLabel();
            xrLabel3 = new DevExpress.XtraReports.UI.XRLabel();
            xrLabel19 = new DevExpress.XtraReports.UI.XRLabel();
            xrLabel4 = new DevExpress.XtraReports.UI.XRLabel();
            xrLabel2 = new DevExpress.XtraReports.UI.XRLabel();
            xrPageInfo1 = new DevExpress.XtraReports.UI.XRPageInfo();
            BottomMargin = new DevExpress.XtraReports.UI.BottomMarginBand();
            Detail = new DevExpress.XtraReports.UI.DetailBand();
            xrLabel36 = new DevExpress.XtraReports.UI.XRLabel();
            xrLabel41 = new DevExpress.XtraReports.UI.XRLabel();
            xrLabel40 = new DevExpress.XtraReports.UI.XRLabel();
            xrLabel23 = new DevExpress.XtraReports.UI.XRLabel();
            xrLabel24 = new DevExpress.XtraReports.UI.XRLabel();
            xrLabel25 = new DevExpress.XtraReports.UI.XRLabel();
            xrLabel26 = new DevExpress.XtraReports.UI.XRLabel();
            xrLabel27 = new DevExpress.XtraReports.UI.XRLabel();
            xrLabel28 = new DevExpress.XtraReports.UI.XRLabel();
            xrLabel31 = new DevExpress.XtraReports.UI.XRLabel();
            xrLabel32 = new DevExpress.XtraReports.UI.XRLabel();
            xrLabel33 = new DevExpress.XtraReports.UI.XRLabel();
            xrLabel34 = new DevExpress.XtraReports.UI.XRLabel();
            xrLabel35 = new DevExpress.XtraReports.UI.XRLabel();
            xrLabel38 = new DevExpress.XtraReports.UI.XRLabel();
            xrLabel39 = new DevExpress.XtraReports.UI.XRLabel();
            xrLabel37 = new DevExpress.XtraReports.UI.XRLabel();
            xrRichText3 = new DevExpress.XtraReports.UI.XRRichText();
            xrRichText4 = new DevExpress.XtraReports.UI.XRRichText();
            xrLabel29 = new DevExpress.XtraReports.UI.XRLabel();
            xrLabel30 = new DevExpress.XtraReports.UI.XRLabel();
            xrLine1 = new DevExpress.XtraReports.UI.XRLine();
            xrLabel22 = new DevExpress.XtraReports.UI.XRLabel();
            xrLabel21 = new DevExpress.XtraReports.UI.XRLabel();
            xrLabel18 = new DevExpress.XtraReports.UI.XRLabel();
            xrLabel20 = new DevExpress.XtraReports.UI.XRLabel();
            xrLabel16 = new DevExpress.XtraReports.UI.XRLabel();
            xrLabel17 = new DevExpress.XtraReports.UI.XRLabel();
            xrLabel5 = new DevExpress.XtraReports.UI.XRLabel();
            xrLabel6 = new DevExpress.XtraReports.UI.XRLabel();
            xrLabel15 = new DevExpress.XtraReports.UI.XRLabel();
            xrLabel14 = new DevExpress.XtraReports.UI.XRLabel();
            xrLabel12 = new DevExpress.XtraReports.UI.XRLabel();
            xrLabel13 = new DevExpress.XtraReports.UI.XRLabel();
            xrLabel9 = new DevExpress.XtraReports.UI.XRLabel();
            xrLabel10 = new DevExpress.XtraReports.UI.XRLabel();
            xrLabel7 = new DevExpress.XtraReports.UI.XRLabel();
            xrLabel8 = new DevExpress.XtraReports.UI.XRLabel();
            xrRichText2 = new DevExpress.XtraReports.UI.XRRichText();
            xrRichText1 = new DevExpress.XtraReports.UI.XRRichText();
            NomeEmpresa = new DevExpress.XtraReports.Parameters.Parameter();
            NifEmpresa = new DevExpress.XtraReports.Parameters.Parameter();
            EnderecoEmpresa = new DevExpress.XtraReports.Parameters.Parameter();
            TipoDocumento = new DevExpress.XtraReports.Parameters.Parameter();
            dataHora = new DevExpress.XtraReports.Parameters.Parameter();
            NomeEstudade = new DevExpress.XtraReports.Parameters.Parameter();
            Curso = new DevExpress.XtraReports.Parameters.Parameter();
            Classe = new DevExpress.XtraReports.Parameters.Parameter();
            Turma = new DevExpress.XtraReports.Parameters.Parameter();
            Periodo = new DevExpress.XtraReports.Parameters.Parameter();
            NumeroMatricula = new DevExpress.XtraReports.Parameters.Parameter();
            BI = new DevExpress.XtraReports.Parameters.Parameter();
            Telefone = new DevExpress.XtraReports.Parameters.Parameter();
            has = new DevExpress.XtraReports.Parameters.Parameter();
            PageHeader = new DevExpress.XtraReports.UI.PageHeaderBand();
            xrPictureBox1a = new DevExpress.XtraReports.UI.XRPictureBox();
            logoEmpresa = new DevExpress.XtraReports.Parameters.Parameter();
            obs = new DevExpress.XtraReports.Parameters.Parameter();
            xrLabel42 = new DevExpress.XtraReports.UI.XRLabel();
            xrLabel43 = new DevExpress.XtraReports.UI.XRLabel();
            ((System.ComponentModel.ISupportInitialize)(xrRichText3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(xrRichText4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(xrRichText2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(xrRichText1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this)).BeginInit();
            // 
            // TopMargin
            // 
            TopMargin.HeightF = 29.83334F;
            TopMargin.Name = "TopMargin";
            // 
            // xrLabel1
            // 
            xrLabel1.LocationFloat = new DevExpress.Utils.PointFloat(3.647423F, 83.99998F);
            xrLabel1.Multiline = true;
            xrLabel1.Name = "xrLabel1";
            xrLabel1.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            xrLabel1.SizeF = new System.Drawing.SizeF(100F, 13F);
            xrLabel1.Text = "Contribuinte Nº: ";
            // 
            // xrLabel11
            // 
            xrLabel11.ExpressionBindings.AddRange(new DevExpress.XtraReports.UI.ExpressionBinding[] { new DevExpress.XtraReports.UI.ExpressionBinding("BeforePrint", "Text", "?dataHora") });
            xrLabel11.LocationFloat = new DevExpress.Utils.PointFloat(354.0634F, 38.83331F);
            xrLabel11.Multiline = true;
            xrLabel11.Name = "xrLabel11";
            xrLabel11.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            xrLabel11.SizeF = new System.Drawing.SizeF(204.9366F, 20.5F);
            xrLabel11.StylePriority.UseTextAlignment = false;
            xrLabel11.Text = "xrLabel11";
            xrLabel11.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopRight;
            // 
            // xrLabel3
            // 
            xrLabel3.ExpressionBindings.AddRange(new DevExpress.XtraReports.UI.ExpressionBinding[] { new DevExpress.XtraReports.UI.ExpressionBinding("BeforePrint", "Text", "?NifEmpresa") });
            xrLabel3.LocationFloat = new DevExpress.Utils.PointFloat(103.6474F, 83.99998F);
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
            xrLabel19.LocationFloat = new DevExpress.Utils.PointFloat(354.0634F, 0F);
            xrLabel19.Multiline = true;
            xrLabel19.Name = "xrLabel19";
            xrLabel19.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            xrLabel19.SizeF = new System.Drawing.SizeF(204.9366F, 23.16671F);
            xrLabel19.StylePriority.UseFont = false;
            xrLabel19.StylePriority.UseTextAlignment = false;
            xrLabel19.Text = "xrLabel19";
            xrLabel19.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopRight;
            // 
            // xrLabel4
            // 
            xrLabel4.ExpressionBindings.AddRange(new DevExpress.XtraReports.UI.ExpressionBinding[] { new DevExpress.XtraReports.UI.ExpressionBinding("BeforePrint", "Text", "?EnderecoEmpresa") });
            xrLabel4.LocationFloat = new DevExpress.Utils.PointFloat(3.647423F, 128.5F);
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
            xrLabel2.LocationFloat = new DevExpress.Utils.PointFloat(3.647423F, 103.3333F);
            xrLabel2.Multiline = true;
            xrLabel2.Name = "xrLabel2";
            xrLabel2.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            xrLabel2.SizeF = new System.Drawing.SizeF(247.9173F, 12.16667F);
            xrLabel2.StylePriority.UseFont = false;
            xrLabel2.Text = "xrLabel1";
            // 
            // xrPageInfo1
            // 
            xrPageInfo1.LocationFloat = new DevExpress.Utils.PointFloat(428.8334F, 15.00003F);
            xrPageInfo1.Name = "xrPageInfo1";
            xrPageInfo1.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            xrPageInfo1.SizeF = new System.Drawing.SizeF(130.1665F, 23.83331F);
            xrPageInfo1.StylePriority.UseTextAlignment = false;
            xrPageInfo1.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopRight;
            xrPageInfo1.TextFormatString = "página{0}/{1}";
            // 
            // BottomMargin
            // 
            BottomMargin.HeightF = 37.54215F;
            BottomMargin.Name = "BottomMargin";
            // 
            // Detail
            // 
            Detail.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] { xrLabel43, xrLabel42, xrLabel36, xrLabel41, xrLabel40, xrLabel23, xrLabel24, xrLabel25, xrLabel26, xrLabel27, xrLabel28, xrLabel31, xrLabel32, xrLabel33, xrLabel34, xrLabel35, xrLabel38, xrLabel39, xrLabel37, xrRichText3, xrRichText4, xrLabel29, xrLabel30, xrLine1, xrLabel22, xrLabel21, xrLabel18, xrLabel20, xrLabel16, xrLabel17, xrLabel5, xrLabel6, xrLabel15, xrLabel14, xrLabel12, xrLabel13, xrLabel9, xrLabel10, xrLabel7, xrLabel8, xrRichText2, xrRichText1 });
            Detail.HeightF = 515.2498F;
            Detail.Name = "Detail";
            // 
            // xrLabel36
            // 
            xrLabel36.Font = new DevExpress.Drawing.DXFont("Arial", 9.75F, DevExpress.Drawing.DXFontStyle.Bold);
            xrLabel36.LocationFloat = new DevExpress.Utils.PointFloat(336F, 339.7916F);
            xrLabel36.Multiline = true;
            xrLabel36.Name = "xrLabel36";
            xrLabel36.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            xrLabel36.SizeF = new System.Drawing.SizeF(73.5159F, 20.49999F);
            xrLabel36.StylePriority.UseFont = false;
            xrLabel36.Text = "Contacto:";
            // 
            // xrLabel41
            // 
            xrLabel41.ExpressionBindings.AddRange(new DevExpress.XtraReports.UI.ExpressionBinding[] { new DevExpress.XtraReports.UI.ExpressionBinding("BeforePrint", "Text", "?has") });
            xrLabel41.LocationFloat = new DevExpress.Utils.PointFloat(28.33341F, 494.7499F);
            xrLabel41.Multiline = true;
            xrLabel41.Name = "xrLabel41";
            xrLabel41.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            xrLabel41.SizeF = new System.Drawing.SizeF(492.6667F, 20.49994F);
            xrLabel41.StylePriority.UseTextAlignment = false;
            xrLabel41.Text = "xrLabel11";
            xrLabel41.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopCenter;
            // 
            // xrLabel40
            // 
            xrLabel40.ExpressionBindings.AddRange(new DevExpress.XtraReports.UI.ExpressionBinding[] { new DevExpress.XtraReports.UI.ExpressionBinding("BeforePrint", "Text", "?dataHora") });
            xrLabel40.LocationFloat = new DevExpress.Utils.PointFloat(28.33341F, 474.2499F);
            xrLabel40.Multiline = true;
            xrLabel40.Name = "xrLabel40";
            xrLabel40.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            xrLabel40.SizeF = new System.Drawing.SizeF(492.6667F, 20.49994F);
            xrLabel40.StylePriority.UseTextAlignment = false;
            xrLabel40.Text = "xrLabel11";
            xrLabel40.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopCenter;
            // 
            // xrLabel23
            // 
            xrLabel23.ExpressionBindings.AddRange(new DevExpress.XtraReports.UI.ExpressionBinding[] { new DevExpress.XtraReports.UI.ExpressionBinding("BeforePrint", "Text", "?Curso") });
            xrLabel23.LocationFloat = new DevExpress.Utils.PointFloat(426.8299F, 314.4581F);
            xrLabel23.Multiline = true;
            xrLabel23.Name = "xrLabel23";
            xrLabel23.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            xrLabel23.SizeF = new System.Drawing.SizeF(132.3998F, 20.5F);
            xrLabel23.Text = "xrLabel8";
            // 
            // xrLabel24
            // 
            xrLabel24.Font = new DevExpress.Drawing.DXFont("Arial", 9.75F, DevExpress.Drawing.DXFontStyle.Bold);
            xrLabel24.LocationFloat = new DevExpress.Utils.PointFloat(377.8968F, 314.4581F);
            xrLabel24.Multiline = true;
            xrLabel24.Name = "xrLabel24";
            xrLabel24.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            xrLabel24.SizeF = new System.Drawing.SizeF(48.93311F, 20.49998F);
            xrLabel24.StylePriority.UseFont = false;
            xrLabel24.Text = "Curso:";
            // 
            // xrLabel25
            // 
            xrLabel25.Font = new DevExpress.Drawing.DXFont("Arial", 9.75F, DevExpress.Drawing.DXFontStyle.Bold);
            xrLabel25.LocationFloat = new DevExpress.Utils.PointFloat(3.316256F, 339.7916F);
            xrLabel25.Multiline = true;
            xrLabel25.Name = "xrLabel25";
            xrLabel25.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            xrLabel25.SizeF = new System.Drawing.SizeF(53.93314F, 20.49998F);
            xrLabel25.StylePriority.UseFont = false;
            xrLabel25.Text = "Classe:";
            // 
            // xrLabel26
            // 
            xrLabel26.ExpressionBindings.AddRange(new DevExpress.XtraReports.UI.ExpressionBinding[] { new DevExpress.XtraReports.UI.ExpressionBinding("BeforePrint", "Text", "?Classe") });
            xrLabel26.LocationFloat = new DevExpress.Utils.PointFloat(57.24935F, 339.7916F);
            xrLabel26.Multiline = true;
            xrLabel26.Name = "xrLabel26";
            xrLabel26.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            xrLabel26.SizeF = new System.Drawing.SizeF(236.2507F, 20.5F);
            xrLabel26.Text = "xrLabel8";
            // 
            // xrLabel27
            // 
            xrLabel27.ExpressionBindings.AddRange(new DevExpress.XtraReports.UI.ExpressionBinding[] { new DevExpress.XtraReports.UI.ExpressionBinding("BeforePrint", "Text", "?Turma") });
            xrLabel27.LocationFloat = new DevExpress.Utils.PointFloat(245.8331F, 314.4582F);
            xrLabel27.Multiline = true;
            xrLabel27.Name = "xrLabel27";
            xrLabel27.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            xrLabel27.SizeF = new System.Drawing.SizeF(128.7505F, 20.5F);
            xrLabel27.Text = "xrLabel8";
            // 
            // xrLabel28
            // 
            xrLabel28.Font = new DevExpress.Drawing.DXFont("Arial", 9.75F, DevExpress.Drawing.DXFontStyle.Bold);
            xrLabel28.LocationFloat = new DevExpress.Utils.PointFloat(195.131F, 314.4581F);
            xrLabel28.Multiline = true;
            xrLabel28.Name = "xrLabel28";
            xrLabel28.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            xrLabel28.SizeF = new System.Drawing.SizeF(50.70206F, 20.49998F);
            xrLabel28.StylePriority.UseFont = false;
            xrLabel28.Text = "Turma:";
            // 
            // xrLabel31
            // 
            xrLabel31.ExpressionBindings.AddRange(new DevExpress.XtraReports.UI.ExpressionBinding[] { new DevExpress.XtraReports.UI.ExpressionBinding("BeforePrint", "Text", "?NomeEstudade") });
            xrLabel31.LocationFloat = new DevExpress.Utils.PointFloat(124.2472F, 293.9582F);
            xrLabel31.Multiline = true;
            xrLabel31.Name = "xrLabel31";
            xrLabel31.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            xrLabel31.SizeF = new System.Drawing.SizeF(434.7526F, 20.49998F);
            xrLabel31.Text = "xrLabel6";
            // 
            // xrLabel32
            // 
            xrLabel32.Font = new DevExpress.Drawing.DXFont("Arial", 9.75F, DevExpress.Drawing.DXFontStyle.Bold);
            xrLabel32.LocationFloat = new DevExpress.Utils.PointFloat(3.647423F, 293.9582F);
            xrLabel32.Multiline = true;
            xrLabel32.Name = "xrLabel32";
            xrLabel32.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            xrLabel32.SizeF = new System.Drawing.SizeF(120.5998F, 20.49998F);
            xrLabel32.StylePriority.UseFont = false;
            xrLabel32.Text = "Nome Estudante:";
            // 
            // xrLabel33
            // 
            xrLabel33.ExpressionBindings.AddRange(new DevExpress.XtraReports.UI.ExpressionBinding[] { new DevExpress.XtraReports.UI.ExpressionBinding("BeforePrint", "Text", "?BI") });
            xrLabel33.LocationFloat = new DevExpress.Utils.PointFloat(57.24935F, 314.4582F);
            xrLabel33.Multiline = true;
            xrLabel33.Name = "xrLabel33";
            xrLabel33.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            xrLabel33.SizeF = new System.Drawing.SizeF(137.8817F, 20.5F);
            xrLabel33.Text = "xrLabel8";
            // 
            // xrLabel34
            // 
            xrLabel34.Font = new DevExpress.Drawing.DXFont("Arial", 9.75F, DevExpress.Drawing.DXFontStyle.Bold);
            xrLabel34.LocationFloat = new DevExpress.Utils.PointFloat(3.316256F, 314.4582F);
            xrLabel34.Multiline = true;
            xrLabel34.Name = "xrLabel34";
            xrLabel34.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            xrLabel34.SizeF = new System.Drawing.SizeF(53.93314F, 20.49998F);
            xrLabel34.StylePriority.UseFont = false;
            xrLabel34.Text = "BI:";
            // 
            // xrLabel35
            // 
            xrLabel35.ExpressionBindings.AddRange(new DevExpress.XtraReports.UI.ExpressionBinding[] { new DevExpress.XtraReports.UI.ExpressionBinding("BeforePrint", "Text", "?Telefone") });
            xrLabel35.LocationFloat = new DevExpress.Utils.PointFloat(409.7458F, 339.7915F);
            xrLabel35.Multiline = true;
            xrLabel35.Name = "xrLabel35";
            xrLabel35.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            xrLabel35.SizeF = new System.Drawing.SizeF(149.4839F, 20.5F);
            xrLabel35.Text = "xrLabel8";
            // 
            // xrLabel38
            // 
            xrLabel38.Font = new DevExpress.Drawing.DXFont("Arial", 9.75F, DevExpress.Drawing.DXFontStyle.Bold);
            xrLabel38.LocationFloat = new DevExpress.Utils.PointFloat(3.647423F, 377.2916F);
            xrLabel38.Multiline = true;
            xrLabel38.Name = "xrLabel38";
            xrLabel38.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            xrLabel38.SizeF = new System.Drawing.SizeF(200.2857F, 34.66663F);
            xrLabel38.StylePriority.UseFont = false;
            xrLabel38.StylePriority.UseTextAlignment = false;
            xrLabel38.Text = "A Secretária\r\n____________________";
            xrLabel38.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopCenter;
            // 
            // xrLabel39
            // 
            xrLabel39.Font = new DevExpress.Drawing.DXFont("Arial", 9.75F, DevExpress.Drawing.DXFontStyle.Bold);
            xrLabel39.LocationFloat = new DevExpress.Utils.PointFloat(365.4846F, 377.2916F);
            xrLabel39.Multiline = true;
            xrLabel39.Name = "xrLabel39";
            xrLabel39.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            xrLabel39.SizeF = new System.Drawing.SizeF(193.5152F, 34.66663F);
            xrLabel39.StylePriority.UseFont = false;
            xrLabel39.StylePriority.UseTextAlignment = false;
            xrLabel39.Text = "O Responsável\r\n____________________";
            xrLabel39.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopCenter;
            // 
            // xrLabel37
            // 
            xrLabel37.Font = new DevExpress.Drawing.DXFont("Arial", 9.75F, DevExpress.Drawing.DXFontStyle.Bold);
            xrLabel37.LocationFloat = new DevExpress.Utils.PointFloat(0F, 237.4582F);
            xrLabel37.Multiline = true;
            xrLabel37.Name = "xrLabel37";
            xrLabel37.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            xrLabel37.SizeF = new System.Drawing.SizeF(558.9998F, 23.00003F);
            xrLabel37.StylePriority.UseFont = false;
            xrLabel37.StylePriority.UseTextAlignment = false;
            xrLabel37.Text = "Comprovativo de Inscrição";
            xrLabel37.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopCenter;
            // 
            // xrRichText3
            // 
            xrRichText3.BorderDashStyle = DevExpress.XtraPrinting.BorderDashStyle.Double;
            xrRichText3.Borders = DevExpress.XtraPrinting.BorderSide.Top | DevExpress.XtraPrinting.BorderSide.Right | DevExpress.XtraPrinting.BorderSide.Bottom;
            xrRichText3.BorderWidth = 2F;
            xrRichText3.Font = new DevExpress.Drawing.DXFont("Arial", 9.75F);
            xrRichText3.LocationFloat = new DevExpress.Utils.PointFloat(262.916F, 260.4583F);
            xrRichText3.Name = "xrRichText3";
            xrRichText3.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            xrRichText3.SerializableRtfString = resources.GetString("xrRichText3.SerializableRtfString");
            xrRichText3.SizeF = new System.Drawing.SizeF(25.00003F, 27.5F);
            xrRichText3.StylePriority.UseBorderDashStyle = false;
            xrRichText3.StylePriority.UseBorders = false;
            xrRichText3.StylePriority.UseBorderWidth = false;
            // 
            // xrRichText4
            // 
            xrRichText4.BorderDashStyle = DevExpress.XtraPrinting.BorderDashStyle.Double;
            xrRichText4.Borders = DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Top | DevExpress.XtraPrinting.BorderSide.Bottom;
            xrRichText4.BorderWidth = 2F;
            xrRichText4.Font = new DevExpress.Drawing.DXFont("Arial", 9.75F);
            xrRichText4.LocationFloat = new DevExpress.Utils.PointFloat(10F, 260.4583F);
            xrRichText4.Name = "xrRichText4";
            xrRichText4.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            xrRichText4.SerializableRtfString = resources.GetString("xrRichText4.SerializableRtfString");
            xrRichText4.SizeF = new System.Drawing.SizeF(25.00006F, 27.5F);
            xrRichText4.StylePriority.UseBorderDashStyle = false;
            xrRichText4.StylePriority.UseBorders = false;
            xrRichText4.StylePriority.UseBorderWidth = false;
            // 
            // xrLabel29
            // 
            xrLabel29.Font = new DevExpress.Drawing.DXFont("Arial", 9.75F, DevExpress.Drawing.DXFontStyle.Bold);
            xrLabel29.LocationFloat = new DevExpress.Utils.PointFloat(28.3334F, 267.4583F);
            xrLabel29.Multiline = true;
            xrLabel29.Name = "xrLabel29";
            xrLabel29.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            xrLabel29.SizeF = new System.Drawing.SizeF(95.9138F, 20.49999F);
            xrLabel29.StylePriority.UseFont = false;
            xrLabel29.Text = "Matrícula nº:";
            // 
            // xrLabel30
            // 
            xrLabel30.ExpressionBindings.AddRange(new DevExpress.XtraReports.UI.ExpressionBinding[] { new DevExpress.XtraReports.UI.ExpressionBinding("BeforePrint", "Text", "?NumeroMatricula") });
            xrLabel30.LocationFloat = new DevExpress.Utils.PointFloat(124.2472F, 267.4582F);
            xrLabel30.Multiline = true;
            xrLabel30.Name = "xrLabel30";
            xrLabel30.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            xrLabel30.SizeF = new System.Drawing.SizeF(152.4194F, 20.5F);
            xrLabel30.Text = "xrLabel8";
            // 
            // xrLine1
            // 
            xrLine1.LocationFloat = new DevExpress.Utils.PointFloat(0.8333333F, 214.4582F);
            xrLine1.Name = "xrLine1";
            xrLine1.SizeF = new System.Drawing.SizeF(558.1664F, 23.00002F);
            // 
            // xrLabel22
            // 
            xrLabel22.Font = new DevExpress.Drawing.DXFont("Arial", 9.75F, DevExpress.Drawing.DXFontStyle.Bold);
            xrLabel22.LocationFloat = new DevExpress.Utils.PointFloat(365.7142F, 128.9999F);
            xrLabel22.Multiline = true;
            xrLabel22.Name = "xrLabel22";
            xrLabel22.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            xrLabel22.SizeF = new System.Drawing.SizeF(193.2856F, 34.66663F);
            xrLabel22.StylePriority.UseFont = false;
            xrLabel22.StylePriority.UseTextAlignment = false;
            xrLabel22.Text = "O Responsável\r\n____________________";
            xrLabel22.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopCenter;
            // 
            // xrLabel21
            // 
            xrLabel21.Font = new DevExpress.Drawing.DXFont("Arial", 9.75F, DevExpress.Drawing.DXFontStyle.Bold);
            xrLabel21.LocationFloat = new DevExpress.Utils.PointFloat(3.64741F, 129F);
            xrLabel21.Multiline = true;
            xrLabel21.Name = "xrLabel21";
            xrLabel21.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            xrLabel21.SizeF = new System.Drawing.SizeF(200.2857F, 34.66663F);
            xrLabel21.StylePriority.UseFont = false;
            xrLabel21.StylePriority.UseTextAlignment = false;
            xrLabel21.Text = "A Secretária\r\n____________________";
            xrLabel21.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopCenter;
            // 
            // xrLabel18
            // 
            xrLabel18.Font = new DevExpress.Drawing.DXFont("Arial", 9.75F, DevExpress.Drawing.DXFontStyle.Bold);
            xrLabel18.LocationFloat = new DevExpress.Utils.PointFloat(336F, 91.50002F);
            xrLabel18.Multiline = true;
            xrLabel18.Name = "xrLabel18";
            xrLabel18.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            xrLabel18.SizeF = new System.Drawing.SizeF(73.5159F, 20.49999F);
            xrLabel18.StylePriority.UseFont = false;
            xrLabel18.Text = "Contacto:";
            // 
            // xrLabel20
            // 
            xrLabel20.ExpressionBindings.AddRange(new DevExpress.XtraReports.UI.ExpressionBinding[] { new DevExpress.XtraReports.UI.ExpressionBinding("BeforePrint", "Text", "?Telefone") });
            xrLabel20.LocationFloat = new DevExpress.Utils.PointFloat(409.5158F, 91.49999F);
            xrLabel20.Multiline = true;
            xrLabel20.Name = "xrLabel20";
            xrLabel20.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            xrLabel20.SizeF = new System.Drawing.SizeF(149.4839F, 20.5F);
            xrLabel20.Text = "xrLabel8";
            // 
            // xrLabel16
            // 
            xrLabel16.Font = new DevExpress.Drawing.DXFont("Arial", 9.75F, DevExpress.Drawing.DXFontStyle.Bold);
            xrLabel16.LocationFloat = new DevExpress.Utils.PointFloat(3.316243F, 66.16663F);
            xrLabel16.Multiline = true;
            xrLabel16.Name = "xrLabel16";
            xrLabel16.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            xrLabel16.SizeF = new System.Drawing.SizeF(53.93314F, 20.49998F);
            xrLabel16.StylePriority.UseFont = false;
            xrLabel16.Text = "BI:";
            // 
            // xrLabel17
            // 
            xrLabel17.ExpressionBindings.AddRange(new DevExpress.XtraReports.UI.ExpressionBinding[] { new DevExpress.XtraReports.UI.ExpressionBinding("BeforePrint", "Text", "?BI") });
            xrLabel17.LocationFloat = new DevExpress.Utils.PointFloat(57.24935F, 66.16663F);
            xrLabel17.Multiline = true;
            xrLabel17.Name = "xrLabel17";
            xrLabel17.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            xrLabel17.SizeF = new System.Drawing.SizeF(137.8817F, 20.5F);
            xrLabel17.Text = "xrLabel8";
            // 
            // xrLabel5
            // 
            xrLabel5.Font = new DevExpress.Drawing.DXFont("Arial", 9.75F, DevExpress.Drawing.DXFontStyle.Bold);
            xrLabel5.LocationFloat = new DevExpress.Utils.PointFloat(3.64741F, 45.66663F);
            xrLabel5.Multiline = true;
            xrLabel5.Name = "xrLabel5";
            xrLabel5.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            xrLabel5.SizeF = new System.Drawing.SizeF(120.5998F, 20.49998F);
            xrLabel5.StylePriority.UseFont = false;
            xrLabel5.Text = "Nome Estudante:";
            // 
            // xrLabel6
            // 
            xrLabel6.ExpressionBindings.AddRange(new DevExpress.XtraReports.UI.ExpressionBinding[] { new DevExpress.XtraReports.UI.ExpressionBinding("BeforePrint", "Text", "?NomeEstudade") });
            xrLabel6.LocationFloat = new DevExpress.Utils.PointFloat(124.2472F, 45.66661F);
            xrLabel6.Multiline = true;
            xrLabel6.Name = "xrLabel6";
            xrLabel6.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            xrLabel6.SizeF = new System.Drawing.SizeF(434.7526F, 20.49999F);
            xrLabel6.Text = "xrLabel6";
            // 
            // xrLabel15
            // 
            xrLabel15.ExpressionBindings.AddRange(new DevExpress.XtraReports.UI.ExpressionBinding[] { new DevExpress.XtraReports.UI.ExpressionBinding("BeforePrint", "Text", "?NumeroMatricula") });
            xrLabel15.LocationFloat = new DevExpress.Utils.PointFloat(124.2472F, 10F);
            xrLabel15.Multiline = true;
            xrLabel15.Name = "xrLabel15";
            xrLabel15.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            xrLabel15.SizeF = new System.Drawing.SizeF(138.6688F, 20.5F);
            xrLabel15.Text = "xrLabel8";
            // 
            // xrLabel14
            // 
            xrLabel14.Font = new DevExpress.Drawing.DXFont("Arial", 9.75F, DevExpress.Drawing.DXFontStyle.Bold);
            xrLabel14.LocationFloat = new DevExpress.Utils.PointFloat(28.33338F, 10F);
            xrLabel14.Multiline = true;
            xrLabel14.Name = "xrLabel14";
            xrLabel14.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            xrLabel14.SizeF = new System.Drawing.SizeF(95.9138F, 20.49999F);
            xrLabel14.StylePriority.UseFont = false;
            xrLabel14.Text = "Matrícula nº:";
            // 
            // xrLabel12
            // 
            xrLabel12.Font = new DevExpress.Drawing.DXFont("Arial", 9.75F, DevExpress.Drawing.DXFontStyle.Bold);
            xrLabel12.LocationFloat = new DevExpress.Utils.PointFloat(195.131F, 66.16659F);
            xrLabel12.Multiline = true;
            xrLabel12.Name = "xrLabel12";
            xrLabel12.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            xrLabel12.SizeF = new System.Drawing.SizeF(50.70206F, 20.49998F);
            xrLabel12.StylePriority.UseFont = false;
            xrLabel12.Text = "Turma:";
            // 
            // xrLabel13
            // 
            xrLabel13.ExpressionBindings.AddRange(new DevExpress.XtraReports.UI.ExpressionBinding[] { new DevExpress.XtraReports.UI.ExpressionBinding("BeforePrint", "Text", "?Turma") });
            xrLabel13.LocationFloat = new DevExpress.Utils.PointFloat(245.8331F, 66.16659F);
            xrLabel13.Multiline = true;
            xrLabel13.Name = "xrLabel13";
            xrLabel13.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            xrLabel13.SizeF = new System.Drawing.SizeF(128.7505F, 20.5F);
            xrLabel13.Text = "xrLabel8";
            // 
            // xrLabel9
            // 
            xrLabel9.ExpressionBindings.AddRange(new DevExpress.XtraReports.UI.ExpressionBinding[] { new DevExpress.XtraReports.UI.ExpressionBinding("BeforePrint", "Text", "?Classe") });
            xrLabel9.LocationFloat = new DevExpress.Utils.PointFloat(57.24935F, 91.49999F);
            xrLabel9.Multiline = true;
            xrLabel9.Name = "xrLabel9";
            xrLabel9.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            xrLabel9.SizeF = new System.Drawing.SizeF(236.2506F, 20.5F);
            xrLabel9.Text = "xrLabel8";
            // 
            // xrLabel10
            // 
            xrLabel10.Font = new DevExpress.Drawing.DXFont("Arial", 9.75F, DevExpress.Drawing.DXFontStyle.Bold);
            xrLabel10.LocationFloat = new DevExpress.Utils.PointFloat(3.316243F, 91.49999F);
            xrLabel10.Multiline = true;
            xrLabel10.Name = "xrLabel10";
            xrLabel10.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            xrLabel10.SizeF = new System.Drawing.SizeF(53.93314F, 20.49998F);
            xrLabel10.StylePriority.UseFont = false;
            xrLabel10.Text = "Classe:";
            // 
            // xrLabel7
            // 
            xrLabel7.Font = new DevExpress.Drawing.DXFont("Arial", 9.75F, DevExpress.Drawing.DXFontStyle.Bold);
            xrLabel7.LocationFloat = new DevExpress.Utils.PointFloat(377.6669F, 66.16663F);
            xrLabel7.Multiline = true;
            xrLabel7.Name = "xrLabel7";
            xrLabel7.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            xrLabel7.SizeF = new System.Drawing.SizeF(48.93311F, 20.49998F);
            xrLabel7.StylePriority.UseFont = false;
            xrLabel7.Text = "Curso:";
            // 
            // xrLabel8
            // 
            xrLabel8.ExpressionBindings.AddRange(new DevExpress.XtraReports.UI.ExpressionBinding[] { new DevExpress.XtraReports.UI.ExpressionBinding("BeforePrint", "Text", "?Curso") });
            xrLabel8.LocationFloat = new DevExpress.Utils.PointFloat(426.6F, 66.16663F);
            xrLabel8.Multiline = true;
            xrLabel8.Name = "xrLabel8";
            xrLabel8.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            xrLabel8.SizeF = new System.Drawing.SizeF(132.3998F, 20.5F);
            xrLabel8.Text = "xrLabel8";
            // 
            // xrRichText2
            // 
            xrRichText2.BorderDashStyle = DevExpress.XtraPrinting.BorderDashStyle.Double;
            xrRichText2.Borders = DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Top | DevExpress.XtraPrinting.BorderSide.Bottom;
            xrRichText2.BorderWidth = 2F;
            xrRichText2.Font = new DevExpress.Drawing.DXFont("Arial", 9.75F);
            xrRichText2.LocationFloat = new DevExpress.Utils.PointFloat(3.333333F, 7.999979F);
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
            xrRichText1.LocationFloat = new DevExpress.Utils.PointFloat(262.916F, 7.999977F);
            xrRichText1.Name = "xrRichText1";
            xrRichText1.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            xrRichText1.SerializableRtfString = resources.GetString("xrRichText1.SerializableRtfString");
            xrRichText1.SizeF = new System.Drawing.SizeF(25.00003F, 27.5F);
            xrRichText1.StylePriority.UseBorderDashStyle = false;
            xrRichText1.StylePriority.UseBorders = false;
            xrRichText1.StylePriority.UseBorderWidth = false;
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
            // EnderecoEmpresa
            // 
            EnderecoEmpresa.Description = "Parameter1";
            EnderecoEmpresa.Name = "EnderecoEmpresa";
            // 
            // TipoDocumento
            // 
            TipoDocumento.Description = "Parameter1";
            TipoDocumento.Name = "TipoDocumento";
            // 
            // dataHora
            // 
            dataHora.Description = "Parameter1";
            dataHora.Name = "dataHora";
            // 
            // NomeEstudade
            // 
            NomeEstudade.Description = "Parameter1";
            NomeEstudade.Name = "NomeEstudade";
            // 
            // Curso
            // 
            Curso.Description = "Parameter1";
            Curso.Name = "Curso";
            // 
            // Classe
            // 
            Classe.Description = "Parameter1";
            Classe.Name = "Classe";
            // 
            // Turma
            // 
            Turma.Description = "Parameter1";
            Turma.Name = "Turma";
            // 
            // Periodo
            // 
            Periodo.Description = "Parameter1";
            Periodo.Name = "Periodo";
            // 
            // NumeroMatricula
            // 
            NumeroMatricula.Description = "Parameter1";
            NumeroMatricula.Name = "NumeroMatricula";
            NumeroMatricula.Type = typeof(int);
            NumeroMatricula.ValueInfo = "0";
            // 
            // BI
            // 
            BI.Description = "Parameter1";
            BI.Name = "BI";
            // 
            // Telefone
            // 
            Telefone.Description = "Parameter1";
            Telefone.Name = "Telefone";
            // 
            // has
            // 
            has.Description = "Parameter1";
            has.Name = "has";
            // 
            // PageHeader
            // 
            PageHeader.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] { xrPictureBox1a, xrLabel1, xrLabel11, xrLabel3, xrLabel19, xrLabel4, xrLabel2, xrPageInfo1 });
            PageHeader.HeightF = 146.5F;
            PageHeader.Name = "PageHeader";
            // 
            // xrPictureBox1a
            // 
            xrPictureBox1a.ExpressionBindings.AddRange(new DevExpress.XtraReports.UI.ExpressionBinding[] { new DevExpress.XtraReports.UI.ExpressionBinding("BeforePrint", "ImageSource", "?logoEmpresa") });
            xrPictureBox1a.ImageAlignment = DevExpress.XtraPrinting.ImageAlignment.MiddleCenter;
            xrPictureBox1a.LocationFloat = new DevExpress.Utils.PointFloat(3.64741F, 0F);
            xrPictureBox1a.Name = "xrPictureBox1a";
            xrPictureBox1a.SizeF = new System.Drawing.SizeF(110.4998F, 70F);
            xrPictureBox1a.Sizing = DevExpress.XtraPrinting.ImageSizeMode.StretchImage;
            // 
            // logoEmpresa
            // 
            logoEmpresa.Description = "logoEmpresa";
            logoEmpresa.Name = "logoEmpresa";
            // 
            // obs
            // 
            obs.Description = "Parameter1";
            obs.Name = "obs";
            // 
            // xrLabel42
            // 
            xrLabel42.Borders = DevExpress.XtraPrinting.BorderSide.Bottom;
            xrLabel42.ExpressionBindings.AddRange(new DevExpress.XtraReports.UI.ExpressionBinding[] { new DevExpress.XtraReports.UI.ExpressionBinding("BeforePrint", "Text", "?obs") });
            xrLabel42.LocationFloat = new DevExpress.Utils.PointFloat(0.8333842F, 426.6666F);
            xrLabel42.Multiline = true;
            xrLabel42.Name = "xrLabel42";
            xrLabel42.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            xrLabel42.SizeF = new System.Drawing.SizeF(562.1666F, 47.58325F);
            xrLabel42.StylePriority.UseBorders = false;
            xrLabel42.StylePriority.UseTextAlignment = false;
            xrLabel42.Text = "xrLabel11";
            xrLabel42.TextAlignment = DevExpress.XtraPrinting.TextAlignment.BottomCenter;
            // 
            // xrLabel43
            // 
            xrLabel43.Borders = DevExpress.XtraPrinting.BorderSide.Bottom;
            xrLabel43.ExpressionBindings.AddRange(new DevExpress.XtraReports.UI.ExpressionBinding[] { new DevExpress.XtraReports.UI.ExpressionBinding("BeforePrint", "Text", "?obs") });
            xrLabel43.LocationFloat = new DevExpress.Utils.PointFloat(0F, 166.875F);
            xrLabel43.Multiline = true;
            xrLabel43.Name = "xrLabel43";
            xrLabel43.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            xrLabel43.SizeF = new System.Drawing.SizeF(562.1666F, 47.58325F);
            xrLabel43.StylePriority.UseBorders = false;
            xrLabel43.StylePriority.UseTextAlignment = false;
            xrLabel43.Text = "xrLabel11";
            xrLabel43.TextAlignment = DevExpress.XtraPrinting.TextAlignment.BottomCenter;
            // 
            // ReportFichaMatricula
            // 
            Bands.AddRange(new DevExpress.XtraReports.UI.Band[] { TopMargin, BottomMargin, Detail, PageHeader });
            Font = new DevExpress.Drawing.DXFont("Arial", 9.75F);
            Margins = new DevExpress.Drawing.DXMargins(20F, 0F, 29.83334F, 37.54215F);
            PageHeight = 827;
            PageWidth = 583;
            PaperKind = DevExpress.Drawing.Printing.DXPaperKind.A5;
            Parameters.AddRange(new DevExpress.XtraReports.Parameters.Parameter[] { NomeEmpresa, NifEmpresa, EnderecoEmpresa, TipoDocumento, dataHora, NomeEstudade, Curso, Classe, Turma, Periodo, NumeroMatricula, BI, Telefone, has, logoEmpresa, obs });
            Version = "24.2";
            ((System.ComponentModel.ISupportInitialize)(xrRichText3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(xrRichText4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(xrRichText2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(xrRichText1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this)).EndInit();

        }

        #endregion

        private TopMarginBand TopMargin;
        private BottomMarginBand BottomMargin;
        private DetailBand Detail;
        private XRLabel xrLabel1;
        private XRLabel xrLabel11;
        private XRLabel xrLabel3;
        private XRLabel xrLabel19;
        private XRLabel xrLabel4;
        private XRLabel xrLabel2;
        private XRPageInfo xrPageInfo1;
        private XRLabel xrLabel15;
        private XRLabel xrLabel14;
        private XRLabel xrLabel12;
        private XRLabel xrLabel13;
        private XRLabel xrLabel9;
        private XRLabel xrLabel10;
        private XRLabel xrLabel7;
        private XRLabel xrLabel8;
        private XRRichText xrRichText2;
        private XRRichText xrRichText1;
        private DevExpress.XtraReports.Parameters.Parameter NomeEmpresa;
        private DevExpress.XtraReports.Parameters.Parameter NifEmpresa;
        private DevExpress.XtraReports.Parameters.Parameter EnderecoEmpresa;
        private DevExpress.XtraReports.Parameters.Parameter TipoDocumento;
        private DevExpress.XtraReports.Parameters.Parameter dataHora;
        private DevExpress.XtraReports.Parameters.Parameter NomeEstudade;
        private DevExpress.XtraReports.Parameters.Parameter Curso;
        private DevExpress.XtraReports.Parameters.Parameter Classe;
        private DevExpress.XtraReports.Parameters.Parameter Turma;
        private DevExpress.XtraReports.Parameters.Parameter Periodo;
        private DevExpress.XtraReports.Parameters.Parameter NumeroMatricula;
        private XRLabel xrLabel5;
        private XRLabel xrLabel6;
        private XRLabel xrLabel18;
        private XRLabel xrLabel20;
        private XRLabel xrLabel16;
        private XRLabel xrLabel17;
        private DevExpress.XtraReports.Parameters.Parameter BI;
        private XRLabel xrLabel37;
        private XRRichText xrRichText3;
        private XRRichText xrRichText4;
        private XRLabel xrLabel29;
        private XRLabel xrLabel30;
        private XRLine xrLine1;
        private XRLabel xrLabel22;
        private XRLabel xrLabel21;
        private DevExpress.XtraReports.Parameters.Parameter Telefone;
        private DevExpress.XtraReports.Parameters.Parameter has;
        private XRLabel xrLabel23;
        private XRLabel xrLabel24;
        private XRLabel xrLabel25;
        private XRLabel xrLabel26;
        private XRLabel xrLabel27;
        private XRLabel xrLabel28;
        private XRLabel xrLabel31;
        private XRLabel xrLabel32;
        private XRLabel xrLabel33;
        private XRLabel xrLabel34;
        private XRLabel xrLabel35;
        private XRLabel xrLabel38;
        private XRLabel xrLabel39;
        private XRLabel xrLabel41;
        private XRLabel xrLabel40;
        private PageHeaderBand PageHeader;
        private XRLabel xrLabel36;
        private XRPictureBox xrPictureBox1a;
        private DevExpress.XtraReports.Parameters.Parameter logoEmpresa;
        private XRLabel xrLabel42;
        private DevExpress.XtraReports.Parameters.Parameter obs;
        private XRLabel xrLabel43;
    }
}
