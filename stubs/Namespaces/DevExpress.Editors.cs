// Empty DevExpress namespaces that the program only names in `using` lines (nothing of them is used);
// declared here so those lines compile. DevExpress itself is not served by any registry.

namespace DevExpress.Accessibility { }
namespace DevExpress.Charts.Native { }
namespace DevExpress.Data.Filtering { }
namespace DevExpress.Data.Helpers { }
namespace DevExpress.Data.Linq.Helpers { }
namespace DevExpress.DataProcessing { }
namespace DevExpress.Export.Xl { }
namespace DevExpress.Office.Model { }
namespace DevExpress.Office.Utils { }
namespace DevExpress.Printing { }
namespace DevExpress.Printing.Core { }
namespace DevExpress.Printing.Core.Native { }
namespace DevExpress.Printing.ExportInvoice { }
namespace DevExpress.Utils.CodedUISupport { }
namespace DevExpress.Utils.CommonDialogs { }
namespace DevExpress.Utils.DragDrop { }
namespace DevExpress.Utils.Drawing { }
namespace DevExpress.Utils.Extensions { }
namespace DevExpress.Utils.Gesture { }
namespace DevExpress.Utils.Internal { }
namespace DevExpress.Utils.Layout { }
namespace DevExpress.Utils.Serializing { }
namespace DevExpress.Utils.VisualEffects { }
namespace DevExpress.Utils.Win.Hook { }
namespace DevExpress.XtraEditors.ButtonPanel { }
namespace DevExpress.XtraEditors.DXErrorProvider { }
namespace DevExpress.XtraEditors.Drawing { }
namespace DevExpress.XtraEditors.Filtering { }
namespace DevExpress.XtraEditors.Filtering.Templates { }
namespace DevExpress.XtraEditors.Internal { }
namespace DevExpress.XtraEditors.Mask.Syntax { }
namespace DevExpress.XtraEditors.TextEditController { }
namespace DevExpress.XtraEditors.ViewInfo { }
namespace DevExpress.XtraExport { }
namespace DevExpress.XtraExport.Properties { }
