// Stands in for DevExpress namespaces (DevExpress is not served by any registry) that the program
// names only in `using` lines and takes no type from. A namespace exists in an assembly only
// through a type in it, so each holds one internal, unused marker class.
namespace DevExpress.XtraNavBar { internal static class NamespaceMarker { } }
namespace DevExpress.XtraBars.Helpers { internal static class NamespaceMarker { } }
namespace DevExpress.XtraBars.Utils { internal static class NamespaceMarker { } }
namespace DevExpress.XtraBars.Docking { internal static class NamespaceMarker { } }
namespace DevExpress.XtraBars.Docking2010.Customization { internal static class NamespaceMarker { } }
namespace DevExpress.XtraBars.Ribbon.ViewInfo { internal static class NamespaceMarker { } }
namespace DevExpress.XtraBars.Ribbon.Selection { internal static class NamespaceMarker { } }
namespace DevExpress.XtraGrid.Blending { internal static class NamespaceMarker { } }
namespace DevExpress.XtraGrid.Views.Layout { internal static class NamespaceMarker { } }
namespace DevExpress.XtraGrid.Views.Layout.Events { internal static class NamespaceMarker { } }
namespace DevExpress.XtraTreeList.Dragging { internal static class NamespaceMarker { } }
namespace DevExpress.XtraTreeList.Nodes.Operations { internal static class NamespaceMarker { } }
namespace DevExpress.XtraLayout.Customization.Templates { internal static class NamespaceMarker { } }
