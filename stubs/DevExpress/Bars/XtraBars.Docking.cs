// Stands in for the DevExpress.XtraBars.Docking2010 namespaces (DevExpress is not served by any registry).
// Written from the program's calls: the document manager of the main window and its tabbed view.
// Child windows show as plain MDI children of the form (which sets IsMdiContainer itself).
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Windows.Forms;

namespace DevExpress.XtraBars.Docking2010
{
    /// <summary>Keeps the main window's child-window settings.</summary>
    public class DocumentManager : Component, ISupportInitialize
    {
        public DocumentManager() { }
        public DocumentManager(IContainer container) { container?.Add(this); }
        public Form MdiParent { get; set; }
        public object MenuManager { get; set; }
        public Views.BaseView View { get; set; }
        public ViewCollection ViewCollection { get; } = new ViewCollection();
        public void BeginInit() { }
        public void EndInit() { }
    }

    public class ViewCollection : Collection<Views.BaseView>
    {
        public void AddRange(Views.BaseView[] views) { foreach (var v in views) Add(v); }
    }
}

namespace DevExpress.XtraBars.Docking2010.Views
{
    public class BaseView : Component, ISupportInitialize
    {
        public BaseView() { }
        public BaseView(IContainer container) { container?.Add(this); }
        public void BeginInit() { }
        public void EndInit() { }
    }
}

namespace DevExpress.XtraBars.Docking2010.Views.Tabbed
{
    public class TabbedView : BaseView
    {
        public TabbedView() { }
        public TabbedView(IContainer container) : base(container) { }
    }
}
