// Stands in for DevExpress reporting, printing, spreadsheet, scheduler, data and office namespaces
// (DevExpress is not served by any registry) that the program only names in `using` lines, with no
// type of theirs used. Each holds one internal marker type so that the namespace exists in this assembly.
namespace DevExpress.XtraReports.Design { internal static class NamespaceMarker { } }
namespace DevExpress.XtraReports.UserDesigner { internal static class NamespaceMarker { } }
namespace DevExpress.XtraPrinting.Export.Pdf { internal static class NamespaceMarker { } }
namespace DevExpress.XtraPrinting.Barcode { internal static class NamespaceMarker { } }
namespace DevExpress.XtraPrinting.BarCode { internal static class NamespaceMarker { } }
namespace DevExpress.XtraSpreadsheet.Layout { internal static class NamespaceMarker { } }
namespace DevExpress.XtraSpreadsheet.Utils { internal static class NamespaceMarker { } }
namespace DevExpress.XtraSpreadsheet.Forms.DialogForms { internal static class NamespaceMarker { } }
namespace DevExpress.XtraSpreadsheet.Commands { internal static class NamespaceMarker { } }
namespace DevExpress.Spreadsheet.Functions { internal static class NamespaceMarker { } }
namespace DevExpress.XtraScheduler { internal static class NamespaceMarker { } }
namespace DevExpress.XtraScheduler.Native { internal static class NamespaceMarker { } }
namespace DevExpress.XtraScheduler.Drawing { internal static class NamespaceMarker { } }
namespace DevExpress.Xpo.DB.Helpers { internal static class NamespaceMarker { } }
namespace DevExpress.DataAccess.Sql { internal static class NamespaceMarker { } }
namespace DevExpress.DataAccess.Native.Sql { internal static class NamespaceMarker { } }
namespace DevExpress.DataAccess.Native.Json { internal static class NamespaceMarker { } }
namespace DevExpress.DataAccess.ConnectionParameters { internal static class NamespaceMarker { } }
namespace DevExpress.XtraCharts.Native { internal static class NamespaceMarker { } }
namespace DevExpress.XtraCharts.Designer { internal static class NamespaceMarker { } }

namespace DevExpress.Xpo.DB
{
    /// <summary>Named by a `using static` line only; none of its members is used.</summary>
    public static class DataStoreLongrunnersWatchdog { }
}
