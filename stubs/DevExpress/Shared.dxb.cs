// Stands in for DevExpress base types (DevExpress is not served by any registry) that the grid,
// ribbon and bars need and that were not yet in the editors' files; written from the program's calls.
// To be merged with the editors' files (namespace owned there).
using System.Collections.ObjectModel;
using System.Linq;

namespace DevExpress.XtraEditors.Repository
{
    /// <summary>The editors' settings a grid or ribbon keeps for its cells and items.</summary>
    public class RepositoryItemCollection : Collection<RepositoryItem>
    {
        public void AddRange(RepositoryItem[] items) { foreach (var i in items) Add(i); }
        public RepositoryItem this[string name] => this.FirstOrDefault(i => i.Name == name);
    }
}

namespace DevExpress.Data.Filtering
{
    public enum FindPanelBehavior { Default, Filter, Search }
}

namespace DevExpress.XtraEditors
{
    public enum WaitAnimationOptions { Default, Indicator, Panel }
}
