// Empty DevExpress namespaces (bars, grid, layout, tree list) that the program only names in `using`
// lines (nothing of them is used); declared here so those lines compile. DevExpress itself is not
// served by any registry.

namespace DevExpress.XtraNavBar { }
namespace DevExpress.XtraBars.Helpers { }
namespace DevExpress.XtraBars.Utils { }
namespace DevExpress.XtraBars.Docking { }
namespace DevExpress.XtraBars.Docking2010.Customization { }
namespace DevExpress.XtraBars.Ribbon.ViewInfo { }
namespace DevExpress.XtraBars.Ribbon.Selection { }
namespace DevExpress.XtraGrid.Blending { }
namespace DevExpress.XtraGrid.Views.Layout { }
namespace DevExpress.XtraGrid.Views.Layout.Events { }
namespace DevExpress.XtraTreeList.Dragging { }
namespace DevExpress.XtraTreeList.Nodes.Operations { }
namespace DevExpress.XtraLayout.Customization.Templates { }
