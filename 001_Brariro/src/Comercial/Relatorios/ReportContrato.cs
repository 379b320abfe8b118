/*
 * Builds a printable contract report. The layout and every report parameter are created by
 * InitializeComponent, so BuscarDados must be called after construction and before the report is
 * shown. BuscarDados fills the parameters with company details, the module name and one contract's
 * fields. Labels read those parameters through "?name" expression bindings when they print. The
 * contract's clauses are bound to the DetailReport band as a two-column table, and its footer
 * places the company and contracting party names under blank bottom-bordered lines.
 */
#region Using Directives

using System;
using System.Data;

using DevExpress.XtraReports.UI;
using BLL.Contrato;

#endregion

namespace Brariro.Comercial.Relatorios {
  public class ReportContrato: DevExpress.XtraReports.UI.XtraReport {
    public ReportContrato() {
      InitializeComponent();
    }
    /// <summary>
    /// Business object behind both queries in BuscarDados, which are keyed by the same contract ID.
    /// </summary>
    BLL_Contrato_Cobranca bLL_Contrato_Cobranca = new BLL_Contrato_Cobranca();
    /// <summary>
    /// Imagem must hold at least one row with a LOGO column, because Rows[0] throws on an empty
    /// table. dataHora and TipoDocumento are not set here, so any label bound to them prints
    /// whatever value they already hold.
    /// </summary>
    public void BuscarDados(string hasDocumento, string nomeEmpresa, string NiEmpresa, string enderecoEmpresa, string ID, DataTable Imagem) {
      NomeEmpresa.Value = nomeEmpresa;
      NifEmpresa.Value = NiEmpresa;
      EnderecoEmpresa.Value = enderecoEmpresa;
      has.Value = hasDocumento;
      Armazem.Value = buscarModulo();
      logoEmpresa.Value = Imagem.Rows[0]["LOGO"];
      // Each row overwrites the same parameters, so with several rows the last one is printed.
      // With no rows, the contract parameters keep their earlier values.
      foreach (DataRow r in bLL_Contrato_Cobranca.ListarContratos(ID).Rows) {
        obs.Value = r["OBS"].ToString();
        codigo.Value = r["NUMERO_ORDEN"].ToString();
        tipoContrato.Value = r["CONTRATO"].ToString();
        Contratante.Value = r["NOME"].ToString();
        TempoContrato.Value = r["TIPO"].ToString();
        Valor.Value = r["TOTAL"].ToString();
        // The dates are copied only when the trimmed TIPO text is exactly "TEMPO DETERMINADO",
        // with matching case. For any other type, dataI and dataF keep their earlier values.
        if (r["TIPO"].ToString().Trim() == "TEMPO DETERMINADO".Trim()) {

          dataF.Value = r["DATA_FIM"].ToString(); ;
          dataI.Value = r["DATA_INICIO"].ToString();
        }
      }
      // objectDataSource2 feeds the DetailReport band, where each clause row fills the CLAUSULA
      // and DESCRICAO cells.
      objectDataSource2.DataSource = bLL_Contrato_Cobranca.ListarCalsula(ID);
    }

    /// <summary>
    /// Turns frmPrincipal.ID_MODULO into the label stored in Armazem. For example, 5 gives
    /// "ARMAZÉM", 7 and 12 both give "CONTRATO", and any unlisted id gives an empty string.
    /// </summary>
    string buscarModulo() {
      switch ( frmPrincipal.ID_MODULO ) {
        case 1:
        return "COMERCIAL";

        case 2:
        return "HOTELEIRO";

        case 3:
        return "RESTAURANTE";

        case 4:
        return "ESCCOLAR";

        case 5:
        return "ARMAZÉM";

        case 6:
        return "ORDEM SERVIÇO";

        case 7:
        return "CONTRATO";

        case 8:
        return "RECURSOS HUMANOS";

        case 9:
        return "HOSPITALAR";

        case 10:
        return "CONDOMÍNIO";

        case 11:
        return "IGREJA";

        case 12:
        return "CONTRATO";
        default:
        return "";
      }
    }

    #region Designer

    private TopMarginBand TopMargin;
    private BottomMarginBand BottomMargin;
    private DetailBand Detail;
    private PageHeaderBand PageHeader;
    private XRLabel xrLabel1;
    private XRLabel xrLabel11;
    private XRLabel xrLabel3;
    private XRLabel xrLabel4;
    private XRLabel xrLabel2;
    private XRPageInfo xrPageInfo1;
    private DevExpress.XtraReports.Parameters.Parameter NomeEmpresa;
    private DevExpress.XtraReports.Parameters.Parameter NifEmpresa;
    private DevExpress.XtraReports.Parameters.Parameter EnderecoEmpresa;
    private DevExpress.XtraReports.Parameters.Parameter TipoDocumento;
    private DevExpress.XtraReports.Parameters.Parameter dataHora;
    private DevExpress.XtraReports.Parameters.Parameter has;
    private XRLine xrLine3;
    private DevExpress.DataAccess.ObjectBinding.ObjectDataSource objectDataSource1;
    private DevExpress.XtraReports.Parameters.Parameter Armazem;
    private XRLabel xrLabel5;
    private XRPictureBox xrPictureBox1a;
    private DevExpress.XtraReports.Parameters.Parameter logoEmpresa;
    private XRLabel xrLabel16;
    private XRLabel xrLabel15;
    private XRLabel xrLabel13;
    private XRLabel xrLabel14;
    private XRLabel xrLabel10;
    private XRLabel xrLabel12;
    private XRLabel xrLabel8;
    private XRLabel xrLabel9;
    private XRLabel xrLabel7;
    private XRLabel xrLabel6;
    private XRLabel xrLabel17;
    private DevExpress.XtraReports.Parameters.Parameter Contratante;
    private DevExpress.XtraReports.Parameters.Parameter tipoContrato;
    private DevExpress.XtraReports.Parameters.Parameter TempoContrato;
    private DevExpress.XtraReports.Parameters.Parameter dataI;
    private DevExpress.XtraReports.Parameters.Parameter dataF;
    private DevExpress.XtraReports.Parameters.Parameter Valor;
    private DevExpress.XtraReports.Parameters.Parameter codigo;
    private XRLabel xrLabel21;
    private XRLabel xrLabel20;
    private XRLabel xrLabel19;
    private XRLabel xrLabel18;
    private DetailReportBand DetailReport;
    private DetailBand Detail1;
    private ReportHeaderBand ReportHeader;
    private XRLabel xrLabel23;
    private XRLabel xrLabel22;
    private XRTable xrTable1;
    private XRTableRow xrTableRow1;
    private XRTableCell xrTableCell1;
    private XRTableCell xrTableCell2;
    private XRTable xrTable2;
    private XRTableRow xrTableRow2;
    private XRTableCell xrTableCell3;
    private XRTableCell xrTableCell4;
    private DevExpress.DataAccess.ObjectBinding.ObjectDataSource objectDataSource2;
    private DevExpress.XtraReports.Parameters.Parameter obs;
    private ReportFooterBand ReportFooter;
    private System.ComponentModel.IContainer components = null;

    /// <summary>
    /// components owns both object data sources, which were constructed with it, so disposing it
    /// releases them along with the report.
    /// </summary>
    protected override void Dispose(bool disposing) {
      if (disposing && components != null) {
        components.Dispose();
      }
      base.Dispose(disposing);
    }

    /// <summary>
    /// Layout and bindings are set inside BeginInit/EndInit on the data sources, tables and report,
    /// so they take effect together. The sixteen parameters registered here are the ones
    /// BuscarDados assigns and the "?name" bindings read.
    /// </summary>
    private void InitializeComponent() {
      components = new System.ComponentModel.Container();
      TopMargin = new TopMarginBand();
      BottomMargin = new BottomMarginBand();
      Detail = new DetailBand();
      PageHeader = new PageHeaderBand();
      xrPictureBox1a = new XRPictureBox();
      xrLabel5 = new XRLabel();
      xrLine3 = new XRLine();
      xrLabel1 = new XRLabel();
      xrLabel11 = new XRLabel();
      xrLabel3 = new XRLabel();
      xrLabel4 = new XRLabel();
      xrLabel2 = new XRLabel();
      xrPageInfo1 = new XRPageInfo();
      NomeEmpresa = new DevExpress.XtraReports.Parameters.Parameter();
      NifEmpresa = new DevExpress.XtraReports.Parameters.Parameter();
      EnderecoEmpresa = new DevExpress.XtraReports.Parameters.Parameter();
      TipoDocumento = new DevExpress.XtraReports.Parameters.Parameter();
      dataHora = new DevExpress.XtraReports.Parameters.Parameter();
      has = new DevExpress.XtraReports.Parameters.Parameter();
      Armazem = new DevExpress.XtraReports.Parameters.Parameter();
      objectDataSource1 = new DevExpress.DataAccess.ObjectBinding.ObjectDataSource(components);
      logoEmpresa = new DevExpress.XtraReports.Parameters.Parameter();
      xrLabel6 = new XRLabel();
      xrLabel7 = new XRLabel();
      xrLabel8 = new XRLabel();
      xrLabel9 = new XRLabel();
      xrLabel10 = new XRLabel();
      xrLabel12 = new XRLabel();
      xrLabel13 = new XRLabel();
      xrLabel14 = new XRLabel();
      xrLabel15 = new XRLabel();
      xrLabel16 = new XRLabel();
      Contratante = new DevExpress.XtraReports.Parameters.Parameter();
      tipoContrato = new DevExpress.XtraReports.Parameters.Parameter();
      TempoContrato = new DevExpress.XtraReports.Parameters.Parameter();
      dataI = new DevExpress.XtraReports.Parameters.Parameter();
      dataF = new DevExpress.XtraReports.Parameters.Parameter();
      Valor = new DevExpress.XtraReports.Parameters.Parameter();
      xrLabel17 = new XRLabel();
      codigo = new DevExpress.XtraReports.Parameters.Parameter();
      xrLabel18 = new XRLabel();
      xrLabel19 = new XRLabel();
      xrLabel20 = new XRLabel();
      xrLabel21 = new XRLabel();
      DetailReport = new DetailReportBand();
      Detail1 = new DetailBand();
      ReportHeader = new ReportHeaderBand();
      objectDataSource2 = new DevExpress.DataAccess.ObjectBinding.ObjectDataSource(components);
      xrTable1 = new XRTable();
      xrTableRow1 = new XRTableRow();
      xrTableCell1 = new XRTableCell();
      xrTableCell2 = new XRTableCell();
      xrTable2 = new XRTable();
      xrTableRow2 = new XRTableRow();
      xrTableCell3 = new XRTableCell();
      xrTableCell4 = new XRTableCell();
      xrLabel22 = new XRLabel();
      xrLabel23 = new XRLabel();
      obs = new DevExpress.XtraReports.Parameters.Parameter();
      ReportFooter = new ReportFooterBand();
      ((System.ComponentModel.ISupportInitialize)(objectDataSource1)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(objectDataSource2)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(xrTable1)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(xrTable2)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this)).BeginInit();
      //
      // TopMargin
      //
      TopMargin.HeightF = 48.33333F;
      TopMargin.Name = "TopMargin";
      //
      // BottomMargin
      //
      BottomMargin.HeightF = 118.4536F;
      BottomMargin.Name = "BottomMargin";
      //
      // Detail
      //
      Detail.Controls.AddRange(new XRControl[] {
        xrLabel23,
        xrLabel22,
        xrLabel16,
        xrLabel15,
        xrLabel13,
        xrLabel14,
        xrLabel10,
        xrLabel12,
        xrLabel8,
        xrLabel9,
        xrLabel7,
        xrLabel6});
      Detail.HeightF = 180.574F;
      Detail.Name = "Detail";
      //
      // PageHeader
      //
      PageHeader.Controls.AddRange(new XRControl[] {
        xrLabel17,
        xrPictureBox1a,
        xrLabel5,
        xrLine3,
        xrLabel1,
        xrLabel11,
        xrLabel3,
        xrLabel4,
        xrLabel2,
        xrPageInfo1});
      PageHeader.HeightF = 188.8148F;
      PageHeader.Name = "PageHeader";
      //
      // xrPictureBox1a
      //
      xrPictureBox1a.ExpressionBindings.AddRange(new ExpressionBinding[] {
        new ExpressionBinding("BeforePrint", "ImageSource", "?logoEmpresa")});
      xrPictureBox1a.ImageAlignment = DevExpress.XtraPrinting.ImageAlignment.MiddleCenter;
      xrPictureBox1a.LocationFloat = new DevExpress.Utils.PointFloat(1.166891F, 4.999924F);
      xrPictureBox1a.Name = "xrPictureBox1a";
      xrPictureBox1a.SizeF = new System.Drawing.SizeF(90.00019F, 65.00008F);
      xrPictureBox1a.Sizing = DevExpress.XtraPrinting.ImageSizeMode.StretchImage;
      //
      // xrLabel5
      //
      xrLabel5.Font = new DevExpress.Drawing.DXFont("Arial", 12F, DevExpress.Drawing.DXFontStyle.Bold | DevExpress.Drawing.DXFontStyle.Italic);
      xrLabel5.LocationFloat = new DevExpress.Utils.PointFloat(369.9586F, 0F);
      xrLabel5.Multiline = true;
      xrLabel5.Name = "xrLabel5";
      xrLabel5.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
      xrLabel5.SizeF = new System.Drawing.SizeF(382.0414F, 23.16672F);
      xrLabel5.StylePriority.UseFont = false;
      xrLabel5.StylePriority.UseTextAlignment = false;
      xrLabel5.Text = "CONTRATO";
      xrLabel5.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopRight;
      //
      // xrLine3
      //
      xrLine3.LineWidth = 2F;
      xrLine3.LocationFloat = new DevExpress.Utils.PointFloat(1.16687F, 182.4815F);
      xrLine3.Name = "xrLine3";
      xrLine3.SizeF = new System.Drawing.SizeF(749.8331F, 6.333328F);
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
      xrLabel11.ExpressionBindings.AddRange(new ExpressionBinding[] {
        new ExpressionBinding("BeforePrint", "Text", "?dataHora")});
      xrLabel11.LocationFloat = new DevExpress.Utils.PointFloat(271.0634F, 47.00001F);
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
      xrLabel3.ExpressionBindings.AddRange(new ExpressionBinding[] {
        new ExpressionBinding("BeforePrint", "Text", "?NifEmpresa")});
      xrLabel3.LocationFloat = new DevExpress.Utils.PointFloat(100F, 82.16666F);
      xrLabel3.Multiline = true;
      xrLabel3.Name = "xrLabel3";
      xrLabel3.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
      xrLabel3.SizeF = new System.Drawing.SizeF(150.8333F, 13F);
      xrLabel3.Text = "Contribuinte Nº: ";
      //
      // xrLabel4
      //
      xrLabel4.ExpressionBindings.AddRange(new ExpressionBinding[] {
        new ExpressionBinding("BeforePrint", "Text", "?EnderecoEmpresa")});
      xrLabel4.LocationFloat = new DevExpress.Utils.PointFloat(0F, 105.1667F);
      xrLabel4.Multiline = true;
      xrLabel4.Name = "xrLabel4";
      xrLabel4.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
      xrLabel4.SizeF = new System.Drawing.SizeF(375F, 17.99998F);
      xrLabel4.Text = "xrLabel4";
      //
      // xrLabel2
      //
      xrLabel2.ExpressionBindings.AddRange(new ExpressionBinding[] {
        new ExpressionBinding("BeforePrint", "Text", "?NomeEmpresa")});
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
      xrPageInfo1.LocationFloat = new DevExpress.Utils.PointFloat(585.0001F, 23.16672F);
      xrPageInfo1.Name = "xrPageInfo1";
      xrPageInfo1.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
      xrPageInfo1.SizeF = new System.Drawing.SizeF(165.9999F, 23.83331F);
      xrPageInfo1.StylePriority.UseTextAlignment = false;
      xrPageInfo1.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopRight;
      xrPageInfo1.TextFormatString = "página{0}/{1}";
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
      // has
      //
      has.Description = "Parameter1";
      has.Name = "has";
      //
      // Armazem
      //
      Armazem.Description = "Parameter1";
      Armazem.Name = "Armazem";
      //
      // objectDataSource1
      //
      objectDataSource1.DataSource = typeof(MODEL.Comercial.Relatorios.DTO_ItensDocumentos);
      objectDataSource1.Name = "objectDataSource1";
      //
      // logoEmpresa
      //
      logoEmpresa.Description = "logoEmpresa";
      logoEmpresa.Name = "logoEmpresa";
      //
      // xrLabel6
      //
      xrLabel6.Borders = DevExpress.XtraPrinting.BorderSide.Bottom;
      xrLabel6.Font = new DevExpress.Drawing.DXFont("Arial", 9.75F, DevExpress.Drawing.DXFontStyle.Bold);
      xrLabel6.LocationFloat = new DevExpress.Utils.PointFloat(0F, 17.99997F);
      xrLabel6.Multiline = true;
      xrLabel6.Name = "xrLabel6";
      xrLabel6.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
      xrLabel6.SizeF = new System.Drawing.SizeF(353.125F, 17.99998F);
      xrLabel6.StylePriority.UseBorders = false;
      xrLabel6.StylePriority.UseFont = false;
      xrLabel6.Text = "Contratador";
      //
      // xrLabel7
      //
      xrLabel7.ExpressionBindings.AddRange(new ExpressionBinding[] {
        new ExpressionBinding("BeforePrint", "Text", "?Contratante")});
      xrLabel7.LocationFloat = new DevExpress.Utils.PointFloat(0F, 35.99994F);
      xrLabel7.Multiline = true;
      xrLabel7.Name = "xrLabel7";
      xrLabel7.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
      xrLabel7.SizeF = new System.Drawing.SizeF(353.125F, 17.99998F);
      xrLabel7.Text = "xrLabel4";
      //
      // xrLabel8
      //
      xrLabel8.Borders = DevExpress.XtraPrinting.BorderSide.Bottom;
      xrLabel8.Font = new DevExpress.Drawing.DXFont("Arial", 9.75F, DevExpress.Drawing.DXFontStyle.Bold);
      xrLabel8.LocationFloat = new DevExpress.Utils.PointFloat(0F, 65.49998F);
      xrLabel8.Multiline = true;
      xrLabel8.Name = "xrLabel8";
      xrLabel8.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
      xrLabel8.SizeF = new System.Drawing.SizeF(353.125F, 17.99998F);
      xrLabel8.StylePriority.UseBorders = false;
      xrLabel8.StylePriority.UseFont = false;
      xrLabel8.Text = "Tipo de Contrato";
      //
      // xrLabel9
      //
      xrLabel9.ExpressionBindings.AddRange(new ExpressionBinding[] {
        new ExpressionBinding("BeforePrint", "Text", "?tipoContrato")});
      xrLabel9.LocationFloat = new DevExpress.Utils.PointFloat(0F, 83.49994F);
      xrLabel9.Multiline = true;
      xrLabel9.Name = "xrLabel9";
      xrLabel9.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
      xrLabel9.SizeF = new System.Drawing.SizeF(353.125F, 17.99998F);
      xrLabel9.Text = "xrLabel4";
      //
      // xrLabel10
      //
      xrLabel10.Borders = DevExpress.XtraPrinting.BorderSide.Bottom;
      xrLabel10.Font = new DevExpress.Drawing.DXFont("Arial", 9.75F, DevExpress.Drawing.DXFontStyle.Bold);
      xrLabel10.LocationFloat = new DevExpress.Utils.PointFloat(0F, 114.4583F);
      xrLabel10.Multiline = true;
      xrLabel10.Name = "xrLabel10";
      xrLabel10.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
      xrLabel10.SizeF = new System.Drawing.SizeF(353.125F, 17.99998F);
      xrLabel10.StylePriority.UseBorders = false;
      xrLabel10.StylePriority.UseFont = false;
      xrLabel10.Text = "Tempo do Contrato";
      //
      // xrLabel12
      //
      xrLabel12.ExpressionBindings.AddRange(new ExpressionBinding[] {
        new ExpressionBinding("BeforePrint", "Text", "?TempoContrato")});
      xrLabel12.LocationFloat = new DevExpress.Utils.PointFloat(0F, 132.4583F);
      xrLabel12.Multiline = true;
      xrLabel12.Name = "xrLabel12";
      xrLabel12.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
      xrLabel12.SizeF = new System.Drawing.SizeF(353.125F, 17.99998F);
      xrLabel12.Text = "xrLabel4";
      //
      // xrLabel13
      //
      xrLabel13.Borders = DevExpress.XtraPrinting.BorderSide.Bottom;
      xrLabel13.Font = new DevExpress.Drawing.DXFont("Arial", 9.75F, DevExpress.Drawing.DXFontStyle.Bold);
      xrLabel13.LocationFloat = new DevExpress.Utils.PointFloat(561.3333F, 135.8889F);
      xrLabel13.Multiline = true;
      xrLabel13.Name = "xrLabel13";
      xrLabel13.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
      xrLabel13.SizeF = new System.Drawing.SizeF(187.5F, 17.99998F);
      xrLabel13.StylePriority.UseBorders = false;
      xrLabel13.StylePriority.UseFont = false;
      xrLabel13.StylePriority.UseTextAlignment = false;
      xrLabel13.Text = "Valor do Contrato";
      xrLabel13.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopRight;
      //
      // xrLabel14
      //
      xrLabel14.ExpressionBindings.AddRange(new ExpressionBinding[] {
        new ExpressionBinding("BeforePrint", "Text", "?Valor")});
      xrLabel14.LocationFloat = new DevExpress.Utils.PointFloat(561.3333F, 153.8888F);
      xrLabel14.Multiline = true;
      xrLabel14.Name = "xrLabel14";
      xrLabel14.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
      xrLabel14.SizeF = new System.Drawing.SizeF(187.5F, 17.99998F);
      xrLabel14.StylePriority.UseTextAlignment = false;
      xrLabel14.Text = "xrLabel4";
      xrLabel14.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopRight;
      //
      // xrLabel15
      //
      xrLabel15.ExpressionBindings.AddRange(new ExpressionBinding[] {
        new ExpressionBinding("BeforePrint", "Text", "?dataI")});
      xrLabel15.LocationFloat = new DevExpress.Utils.PointFloat(0F, 153.8888F);
      xrLabel15.Multiline = true;
      xrLabel15.Name = "xrLabel15";
      xrLabel15.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
      xrLabel15.SizeF = new System.Drawing.SizeF(168.75F, 17.99997F);
      xrLabel15.Text = "xrLabel4";
      //
      // xrLabel16
      //
      xrLabel16.ExpressionBindings.AddRange(new ExpressionBinding[] {
        new ExpressionBinding("BeforePrint", "Text", "?dataF")});
      xrLabel16.LocationFloat = new DevExpress.Utils.PointFloat(168.75F, 153.8888F);
      xrLabel16.Multiline = true;
      xrLabel16.Name = "xrLabel16";
      xrLabel16.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
      xrLabel16.SizeF = new System.Drawing.SizeF(184.375F, 17.99995F);
      xrLabel16.Text = "xrLabel4";
      //
      // Contratante
      //
      Contratante.Description = "Parameter1";
      Contratante.Name = "Contratante";
      //
      // tipoContrato
      //
      tipoContrato.Description = "Parameter1";
      tipoContrato.Name = "tipoContrato";
      //
      // TempoContrato
      //
      TempoContrato.Description = "Parameter1";
      TempoContrato.Name = "TempoContrato";
      //
      // dataI
      //
      dataI.Description = "Parameter1";
      dataI.Name = "dataI";
      //
      // dataF
      //
      dataF.Description = "Parameter1";
      dataF.Name = "dataF";
      //
      // Valor
      //
      Valor.Description = "Parameter1";
      Valor.Name = "Valor";
      //
      // xrLabel17
      //
      xrLabel17.ExpressionBindings.AddRange(new ExpressionBinding[] {
        new ExpressionBinding("BeforePrint", "Text", "?codigo")});
      xrLabel17.Font = new DevExpress.Drawing.DXFont("Arial", 12F, DevExpress.Drawing.DXFontStyle.Bold | DevExpress.Drawing.DXFontStyle.Italic);
      xrLabel17.LocationFloat = new DevExpress.Utils.PointFloat(1.166884F, 159.3148F);
      xrLabel17.Multiline = true;
      xrLabel17.Name = "xrLabel17";
      xrLabel17.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
      xrLabel17.SizeF = new System.Drawing.SizeF(747.6664F, 23.16672F);
      xrLabel17.StylePriority.UseFont = false;
      xrLabel17.StylePriority.UseTextAlignment = false;
      xrLabel17.Text = "CONTRATO";
      xrLabel17.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopLeft;
      //
      // codigo
      //
      codigo.Description = "Parameter1";
      codigo.Name = "codigo";
      //
      // xrLabel18
      //
      xrLabel18.Borders = DevExpress.XtraPrinting.BorderSide.Bottom;
      xrLabel18.LocationFloat = new DevExpress.Utils.PointFloat(63.33328F, 55.62534F);
      xrLabel18.Multiline = true;
      xrLabel18.Name = "xrLabel18";
      xrLabel18.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
      xrLabel18.SizeF = new System.Drawing.SizeF(289.7917F, 17.99998F);
      xrLabel18.StylePriority.UseBorders = false;
      xrLabel18.StylePriority.UseTextAlignment = false;
      xrLabel18.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopRight;
      //
      // xrLabel19
      //
      xrLabel19.Borders = DevExpress.XtraPrinting.BorderSide.Bottom;
      xrLabel19.LocationFloat = new DevExpress.Utils.PointFloat(412.9166F, 55.62534F);
      xrLabel19.Multiline = true;
      xrLabel19.Name = "xrLabel19";
      xrLabel19.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
      xrLabel19.SizeF = new System.Drawing.SizeF(289.7917F, 17.99998F);
      xrLabel19.StylePriority.UseBorders = false;
      xrLabel19.StylePriority.UseTextAlignment = false;
      xrLabel19.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopRight;
      //
      // xrLabel20
      //
      xrLabel20.ExpressionBindings.AddRange(new ExpressionBinding[] {
        new ExpressionBinding("BeforePrint", "Text", "?NomeEmpresa")});
      xrLabel20.Font = new DevExpress.Drawing.DXFont("Arial", 10F);
      xrLabel20.LocationFloat = new DevExpress.Utils.PointFloat(63.33328F, 73.62531F);
      xrLabel20.Multiline = true;
      xrLabel20.Name = "xrLabel20";
      xrLabel20.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
      xrLabel20.SizeF = new System.Drawing.SizeF(289.7917F, 17.99997F);
      xrLabel20.StylePriority.UseFont = false;
      xrLabel20.StylePriority.UseTextAlignment = false;
      xrLabel20.Text = "xrLabel1";
      xrLabel20.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopCenter;
      //
      // xrLabel21
      //
      xrLabel21.ExpressionBindings.AddRange(new ExpressionBinding[] {
        new ExpressionBinding("BeforePrint", "Text", "?Contratante")});
      xrLabel21.LocationFloat = new DevExpress.Utils.PointFloat(412.9166F, 73.62531F);
      xrLabel21.Multiline = true;
      xrLabel21.Name = "xrLabel21";
      xrLabel21.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
      xrLabel21.SizeF = new System.Drawing.SizeF(289.7918F, 17.99997F);
      xrLabel21.StylePriority.UseTextAlignment = false;
      xrLabel21.Text = "xrLabel4";
      xrLabel21.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopCenter;
      //
      // DetailReport
      //
      DetailReport.Bands.AddRange(new Band[] {
        Detail1,
        ReportHeader,
        ReportFooter});
      DetailReport.DataSource = objectDataSource2;
      DetailReport.Level = 0;
      DetailReport.Name = "DetailReport";
      //
      // Detail1
      //
      Detail1.Controls.AddRange(new XRControl[] {
        xrTable1});
      Detail1.HeightF = 25F;
      Detail1.Name = "Detail1";
      //
      // ReportHeader
      //
      ReportHeader.Controls.AddRange(new XRControl[] {
        xrTable2});
      ReportHeader.HeightF = 25F;
      ReportHeader.Name = "ReportHeader";
      //
      // objectDataSource2
      //
      objectDataSource2.DataSource = typeof(MODEL.Contrato.DTO_Clausulas);
      objectDataSource2.Name = "objectDataSource2";
      //
      // xrTable1
      //
      xrTable1.LocationFloat = new DevExpress.Utils.PointFloat(0F, 0F);
      xrTable1.Name = "xrTable1";
      xrTable1.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 96F);
      xrTable1.Rows.AddRange(new XRTableRow[] {
        xrTableRow1});
      xrTable1.SizeF = new System.Drawing.SizeF(753F, 25F);
      //
      // xrTableRow1
      //
      xrTableRow1.Cells.AddRange(new XRTableCell[] {
        xrTableCell1,
        xrTableCell2});
      xrTableRow1.Name = "xrTableRow1";
      xrTableRow1.Weight = 1D;
      //
      // xrTableCell1
      //
      xrTableCell1.ExpressionBindings.AddRange(new ExpressionBinding[] {
        new ExpressionBinding("BeforePrint", "Text", "[CLAUSULA]")});
      xrTableCell1.Multiline = true;
      xrTableCell1.Name = "xrTableCell1";
      xrTableCell1.Text = "xrTableCell1";
      xrTableCell1.Weight = 1D;
      //
      // xrTableCell2
      //
      xrTableCell2.ExpressionBindings.AddRange(new ExpressionBinding[] {
        new ExpressionBinding("BeforePrint", "Text", "[DESCRICAO]")});
      xrTableCell2.Multiline = true;
      xrTableCell2.Name = "xrTableCell2";
      xrTableCell2.Text = "xrTableCell2";
      xrTableCell2.Weight = 1D;
      //
      // xrTable2
      //
      xrTable2.Borders = DevExpress.XtraPrinting.BorderSide.Bottom;
      xrTable2.BorderWidth = 2F;
      xrTable2.Font = new DevExpress.Drawing.DXFont("Arial", 9.75F, DevExpress.Drawing.DXFontStyle.Bold);
      xrTable2.LocationFloat = new DevExpress.Utils.PointFloat(0F, 0F);
      xrTable2.Name = "xrTable2";
      xrTable2.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 96F);
      xrTable2.Rows.AddRange(new XRTableRow[] {
        xrTableRow2});
      xrTable2.SizeF = new System.Drawing.SizeF(753F, 25F);
      xrTable2.StylePriority.UseBorders = false;
      xrTable2.StylePriority.UseBorderWidth = false;
      xrTable2.StylePriority.UseFont = false;
      //
      // xrTableRow2
      //
      xrTableRow2.Cells.AddRange(new XRTableCell[] {
        xrTableCell3,
        xrTableCell4});
      xrTableRow2.Name = "xrTableRow2";
      xrTableRow2.Weight = 1D;
      //
      // xrTableCell3
      //
      xrTableCell3.Multiline = true;
      xrTableCell3.Name = "xrTableCell3";
      xrTableCell3.Text = "CLAUSULA";
      xrTableCell3.Weight = 1D;
      //
      // xrTableCell4
      //
      xrTableCell4.Multiline = true;
      xrTableCell4.Name = "xrTableCell4";
      xrTableCell4.Text = "DESCRIÇÃO";
      xrTableCell4.Weight = 1D;
      //
      // xrLabel22
      //
      xrLabel22.Borders = DevExpress.XtraPrinting.BorderSide.Bottom;
      xrLabel22.Font = new DevExpress.Drawing.DXFont("Arial", 9.75F, DevExpress.Drawing.DXFontStyle.Bold);
      xrLabel22.LocationFloat = new DevExpress.Utils.PointFloat(392.8752F, 17.99997F);
      xrLabel22.Multiline = true;
      xrLabel22.Name = "xrLabel22";
      xrLabel22.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
      xrLabel22.SizeF = new System.Drawing.SizeF(359.1248F, 17.99998F);
      xrLabel22.StylePriority.UseBorders = false;
      xrLabel22.StylePriority.UseFont = false;
      xrLabel22.Text = "Observação";
      //
      // xrLabel23
      //
      xrLabel23.ExpressionBindings.AddRange(new ExpressionBinding[] {
        new ExpressionBinding("BeforePrint", "Text", "?obs")});
      xrLabel23.LocationFloat = new DevExpress.Utils.PointFloat(392.8752F, 35.99994F);
      xrLabel23.Multiline = true;
      xrLabel23.Name = "xrLabel23";
      xrLabel23.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
      xrLabel23.SizeF = new System.Drawing.SizeF(353.125F, 65.5F);
      xrLabel23.Text = "xrLabel4";
      //
      // obs
      //
      obs.Description = "Parameter1";
      obs.Name = "obs";
      //
      // ReportFooter
      //
      ReportFooter.Controls.AddRange(new XRControl[] {
        xrLabel18,
        xrLabel20,
        xrLabel19,
        xrLabel21});
      ReportFooter.HeightF = 91.62527F;
      ReportFooter.Name = "ReportFooter";
      //
      // ReportContrato
      //
      Bands.AddRange(new Band[] {
        TopMargin,
        BottomMargin,
        Detail,
        PageHeader,
        DetailReport});
      ComponentStorage.AddRange(new System.ComponentModel.IComponent[] {
        objectDataSource1,
        objectDataSource2});
      DataSource = objectDataSource1;
      Font = new DevExpress.Drawing.DXFont("Arial", 9.75F);
      Margins = new DevExpress.Drawing.DXMargins(59F, 38F, 48.33333F, 118.4536F);
      Parameters.AddRange(new DevExpress.XtraReports.Parameters.Parameter[] {
        NomeEmpresa,
        NifEmpresa,
        EnderecoEmpresa,
        TipoDocumento,
        dataHora,
        has,
        Armazem,
        logoEmpresa,
        Contratante,
        tipoContrato,
        TempoContrato,
        dataI,
        dataF,
        Valor,
        codigo,
        obs});
      Version = "22.2";
      ((System.ComponentModel.ISupportInitialize)(objectDataSource1)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(objectDataSource2)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(xrTable1)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(xrTable2)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this)).EndInit();
    }

    #endregion

  }
}
