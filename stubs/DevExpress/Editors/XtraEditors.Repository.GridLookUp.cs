// Stands in for the DevExpress.XtraEditors.Repository namespace (DevExpress is not served by any registry):
// the drop-down view of the grid lookups, which is a grid view of the grid stand-in. Written from the program's calls.
using System.Collections;
using System.ComponentModel;
using System.Windows.Forms;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;

namespace DevExpress.XtraEditors.Repository
{
    public partial class RepositoryItemGridLookUpEditBase
    {
        private ColumnView popupView;

        /// <summary>The grid view the real drop-down shows; kept, and given a column per field by PopulateViewColumns.</summary>
        public ColumnView PopupView
        {
            get { return popupView ?? (popupView = new GridView()); }
            set { popupView = value; }
        }

        /// <summary>Gives the drop-down view one column per field of the data source.</summary>
        public void PopulateViewColumns()
        {
            IList list = DevExpress.XtraEditors.ListData.ListOf(DataSource);
            if (list == null) return;
            foreach (PropertyDescriptor p in DevExpress.XtraEditors.ListData.ItemProperties(list))
                if (PopupView.Columns.ColumnByFieldName(p.Name) == null) PopupView.Columns.AddField(p.Name).Visible = true;
        }
    }
}
