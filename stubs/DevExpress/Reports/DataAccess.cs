// Stands in for the DevExpress.DataAccess namespaces (DevExpress is not served by any registry).
// Written from the program's calls: an object data source holds the object (a list, table or type)
// a report is bound to.
using System.ComponentModel;

namespace DevExpress.DataAccess.ObjectBinding
{
    public class ObjectDataSource : Component
    {
        public ObjectDataSource() { }
        public ObjectDataSource(IContainer container) { container?.Add(this); }

        public string Name { get; set; } = "";
        /// <summary>The data (a list or table), or at design time the type of its items.</summary>
        public object DataSource { get; set; }
    }
}
